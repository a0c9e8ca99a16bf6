/*
 * Holds one shop record as a plain data object: each private field is read and written only
 * through a matching get/set property, with no validation, conversion or defaults beyond the
 * language's own. Callers fill and read the properties in any order. Dates and counts are kept as
 * strings, so any parsing or range checking happens wherever the values are used.
 */
namespace Common
{
    public class TaobaoInfo
    {
		private string recordId;

		/// <summary>
		/// As a non-nullable int, an unset shop type reads as 0, so 0 cannot be told apart from
		/// "never assigned".
		/// </summary>
		private int shopType;

		private string company;

		private string address;

		private string mobile;

		private string url;

		private string wangwang;

		private string remarks;

		private string servers;

		private string website;

		private string category;

		/// <summary>
		/// Stored as raw text, not a DateTime, so any format is accepted unchanged.
		/// </summary>
		private string regDate;

		/// <summary>
		/// Nullable so a record can carry "no value" (null) as distinct from 0.
		/// </summary>
		private int? xinYu;

		private string companyMobile;

		private string shopName;

		/// <summary>
		/// Kept as text, so values such as "" or non-numeric content pass through untouched.
		/// </summary>
		private string babyNum;

		private string saleNum;

		public string RecordId
		{
			get
			{
				return this.recordId;
			}
			set
			{
				this.recordId = value;
			}
		}

		public int ShopType
		{
			get
			{
				return this.shopType;
			}
			set
			{
				this.shopType = value;
			}
		}

		public string Company
		{
			get
			{
				return this.company;
			}
			set
			{
				this.company = value;
			}
		}

		public string Address
		{
			get
			{
				return this.address;
			}
			set
			{
				this.address = value;
			}
		}

		public string Mobile
		{
			get
			{
				return this.mobile;
			}
			set
			{
				this.mobile = value;
			}
		}

		public string Url
		{
			get
			{
				return this.url;
			}
			set
			{
				this.url = value;
			}
		}

		public string Wangwang
		{
			get
			{
				return this.wangwang;
			}
			set
			{
				this.wangwang = value;
			}
		}

		public string Remarks
		{
			get
			{
				return this.remarks;
			}
			set
			{
				this.remarks = value;
			}
		}

		public string Servers
		{
			get
			{
				return this.servers;
			}
			set
			{
				this.servers = value;
			}
		}

		public string Website
		{
			get
			{
				return this.website;
			}
			set
			{
				this.website = value;
			}
		}

		public string Category
		{
			get
			{
				return this.category;
			}
			set
			{
				this.category = value;
			}
		}

		public string RegDate
		{
			get
			{
				return this.regDate;
			}
			set
			{
				this.regDate = value;
			}
		}

		public int? XinYu
		{
			get
			{
				return this.xinYu;
			}
			set
			{
				this.xinYu = value;
			}
		}

		public string CompanyMobile
		{
			get
			{
				return this.companyMobile;
			}
			set
			{
				this.companyMobile = value;
			}
		}

		public string ShopName
		{
			get
			{
				return this.shopName;
			}
			set
			{
				this.shopName = value;
			}
		}

		public string BabyNum
		{
			get
			{
				return this.babyNum;
			}
			set
			{
				this.babyNum = value;
			}
		}

		public string SaleNum
		{
			get
			{
				return this.saleNum;
			}
			set
			{
				this.saleNum = value;
			}
		}
	}
}
