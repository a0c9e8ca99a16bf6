/*
 * A grade rank with the bounds of its monthly sales range.
 */
namespace Common
{
    /// <summary>
    /// 店铺等级：等级与月销范围
    /// </summary>
    public class GradeModel
    {
        public int GradeRank { get; set; }

        public int MinValue { get; set; }

        public int MaxValue { get; set; }
    }
}
