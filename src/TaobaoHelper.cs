/*
 * Maps a monthly sale count to a grade from a fixed ten-band table and builds a pipe-separated
 * string whose star runs grow with the count.
 */
using System;
using System.Collections.Generic;

namespace Common
{
    public  class TaobaoHelper
    {
        public static string ShopGrad(int salenum)
        {
            // The bands are contiguous from 500 to 999999. Counts below 500, including zero and
            // negatives, match no band and fall through to the empty string.
            List<GradeModel> gradelist = new List<GradeModel>()
            {//等级	最低月销	最高月销  
                new GradeModel{ GradeRank=1,MinValue=500,MaxValue=999 },
                new GradeModel{ GradeRank=2,MinValue=1000,MaxValue=1999 },
                new GradeModel{ GradeRank=3,MinValue=2000,MaxValue=3999 },
                new GradeModel{ GradeRank=4,MinValue=4000,MaxValue=6999 },
                new GradeModel{ GradeRank=5,MinValue=7000,MaxValue=11999 },
                new GradeModel{ GradeRank=6,MinValue=12000,MaxValue=19999 },
                new GradeModel{ GradeRank=7,MinValue=20000,MaxValue=34999 },
                new GradeModel{ GradeRank=8,MinValue=35000,MaxValue=59999 },
                new GradeModel{ GradeRank=9,MinValue=60000,MaxValue=99999 },
                new GradeModel{ GradeRank=10,MinValue=100000,MaxValue=999999 }
            };
            // Above the table, at 1000000 or more, a fixed string is returned.
            if (salenum >= 1000000)
                return "1|售出/月|天猫/淘宝|200处地址|219123次加入";
            foreach (var g in gradelist)
            {
                if (salenum >= g.MinValue && salenum <= g.MaxValue)
                {
                    // Each star run is the count divided by 1000, rounded up, and the first run
                    // gets one extra star. For example, 1500 falls in grade 2 and gives runs of 3,
                    // 2, 2, 2 and 2 stars.
                    return "{" + g.GradeRank + "}|售出/月|天猫/淘宝|200处地址|" + new string('*', (int)(Math.Ceiling(salenum * 1.0 / 1000) + 1)) + "|" + new string('*', (int)(Math.Ceiling(salenum * 1.0 / 1000))) + "|" + new string('*', (int)(Math.Ceiling(salenum * 1.0 / 1000))) + "|" + new string('*', (int)(Math.Ceiling(salenum * 1.0 / 1000))) + "|" + new string('*', (int)(Math.Ceiling(salenum * 1.0 / 1000))) + "|";
                }
            }
            // Reached only for counts below 500, since counts of 1000000 or more return earlier.
            return "";
        }
    }
}
