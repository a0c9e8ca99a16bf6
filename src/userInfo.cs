/*
 * Carries a login result and session data as a plain get/set object with no logic.
 */
using System;

namespace Common
{
    public class userInfo
    {
		/// <summary>
		/// Exposed through the property "error", not a same-named property, as is infoText through
		/// "info".
		/// </summary>
		private int errorCode;

		private string infoText;

		/// <summary>
		/// Unset, this stays DateTime.MinValue, which callers must handle as "no expiry given".
		/// </summary>
		private DateTime expireTime;

		private string userName;

		/// <summary>
		/// Cookie, token and password are kept as raw strings exactly as assigned.
		/// </summary>
		private string cookieValue;

		private string tokenValue;

		private string password;

		public int error
		{
			get
			{
				return this.errorCode;
			}
			set
			{
				this.errorCode = value;
			}
		}

		public string info
		{
			get
			{
				return this.infoText;
			}
			set
			{
				this.infoText = value;
			}
		}

		public DateTime ExpireTime
		{
			get
			{
				return this.expireTime;
			}
			set
			{
				this.expireTime = value;
			}
		}

		public string username
		{
			get
			{
				return this.userName;
			}
			set
			{
				this.userName = value;
			}
		}

		public string cookie
		{
			get
			{
				return this.cookieValue;
			}
			set
			{
				this.cookieValue = value;
			}
		}

		public string token
		{
			get
			{
				return this.tokenValue;
			}
			set
			{
				this.tokenValue = value;
			}
		}

		public string pwd
		{
			get
			{
				return this.password;
			}
			set
			{
				this.password = value;
			}
		}
	}
}
