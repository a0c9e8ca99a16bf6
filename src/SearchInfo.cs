/*
 * Holds search criteria as plain settable properties; PhoneType and DtType are integer codes whose
 * options are listed beside them, and nothing here checks them.
 */
namespace Common
{
   public class SearchInfo
    {
        public string City { get; set; }
         public string Keywords { get; set; }//关键字
        public string Titile { get; set; }
        public string Titile_No { get; set; }
        public string Address { get; set; }
        public string Address_No { get; set; }
        public int PhoneType { get; set; }//1座机，2标货，5商场，0全部

        public int DtType { get; set; }//2纠错地图 3百度地图 1高德地图
    }
}
