/*
 * Serializable retrieval options added to GetParams: a header-only switch, a date window kept as
 * strings, an optional time-slot throttle list and a server-delete switch, all of them off or
 * empty after construction.
 */
using System;

namespace TORTEZA.MailExaminerCommon
{
	[Serializable]
	public class CloudGetParams : GetParams
	{
		public bool DownloadOnlyHeaders;
		public string FromFilterDate;
		public string ToFilterDate;
		public bool IsUseTimeSloatThrottleList;
		public ThrottleOptions[] ThrottleValueList;
		public bool IsDeleteTheServerMails;

		public CloudGetParams()
		{
			DownloadOnlyHeaders = false;
			FromFilterDate = string.Empty;
			ToFilterDate = string.Empty;
			IsUseTimeSloatThrottleList = false;
			ThrottleValueList = null;
			IsDeleteTheServerMails = false;
		}
	}
}
