/*
 * Extends DownloadParams with read switches. Versions start off, while subsites, document
 * libraries, lists, web pages and announcements start on. VersionNumbers stays 0.
 */
using System;

namespace TORTEZA.MailExaminerCommon
{				
	[Serializable]
	public class SPDownloadParam : DownloadParams
	{
		public bool ReadVersions;
		public bool ReadSubSites;
		public bool ReadDocLib;
		public bool ReadList;
		public bool ReadWebPages;
		public bool ReadAnnoucement;
		public uint VersionNumbers;
		
		public SPDownloadParam()
		{
			ReadVersions = false;
			ReadSubSites = true;
			ReadDocLib = true;
			ReadList = true;
			ReadWebPages = true;
			ReadAnnoucement = true;
		}
	}
}
