/*
 * Serializable connection settings that extend CreateParam with password, host and port, a
 * consumer key pair, reading pause and resume counts, a thread count, Exchange version and
 * impersonation details, a token path, and one chunk of file data with its index, offset range and
 * document id. Each of the four constructors first resets the same defaults and then copies only
 * its own arguments, so every other field keeps its default.
 */
using System;

namespace TORTEZA.MailExaminerCommon
{
	[Serializable]
	public class CreateCloudParams : CreateParam
	{
		public string Password;
		public string HostName;
		/// <summary>
		/// Only the host constructors assign this; the parameterless and count constructors leave
		/// it at 0.
		/// </summary>
		public int PortNumber;
		public string ConsumerKey;
		public string ConsumerSecretKey;
		public int PauseReadingCount;
		public int ResumeReadingCount;
		public int UserThreadCount;
		/// <summary>
		/// No constructor sets this, so it holds the enum's zero value unless a caller assigns it.
		/// </summary>
		public ExchangeVersion ExchangeVersion;
		public string MailbxNmOrImpersontedMailID;
		public string ServerNameOrIP;
		public bool UseImpersonation;
		public string Domain;
		public string TokenPath;
		public string SamAccountName;
		/// <summary>
		/// The chunk fields start as null and zero in every constructor, and callers fill them in
		/// for each transfer.
		/// </summary>
		public byte[] FileData;
		public int ChunkIndex;
		public long OffsetFrom;
		public long OffsetTo;
		public string UniqueDocId;

		/// <summary>
		/// CreateParam's parameterless constructor runs first, so m_IsDemoVersion is false and the
		/// inherited paths stay null.
		/// </summary>
		public CreateCloudParams()
		{
			Password = string.Empty;
			HostName = string.Empty;
			ConsumerKey = string.Empty;
			ConsumerSecretKey = string.Empty;
			PauseReadingCount = 0;
			ResumeReadingCount = 0;
			UserThreadCount = 0;
			FileData = null;
			ChunkIndex = 0;
			OffsetFrom = 0;
			OffsetTo = 0;
			UniqueDocId = null;
		}

		public CreateCloudParams(string p_Password, string p_HostName, int p_PortNumber)
		{
			Password = string.Empty;
			HostName = string.Empty;
			ConsumerKey = string.Empty;
			ConsumerSecretKey = string.Empty;
			PauseReadingCount = 0;
			ResumeReadingCount = 0;
			UserThreadCount = 0;
			FileData = null;
			ChunkIndex = 0;
			OffsetFrom = 0;
			OffsetTo = 0;
			UniqueDocId = null;

			// These overwrite the empty defaults just above; passing null leaves the field null,
			// not empty.
			Password = p_Password;
			HostName = p_HostName;
			PortNumber = p_PortNumber;
		}

		/// <summary>
		/// Does what the host constructor does and also stores the consumer key and secret.
		/// </summary>
		public CreateCloudParams(string p_Password, string p_HostName, int p_PortNumber, string p_ConsumerKey, string p_ConsumerSecretKey)
		{
			Password = string.Empty;
			HostName = string.Empty;
			ConsumerKey = string.Empty;
			ConsumerSecretKey = string.Empty;
			PauseReadingCount = 0;
			ResumeReadingCount = 0;
			UserThreadCount = 0;
			FileData = null;
			ChunkIndex = 0;
			OffsetFrom = 0;
			OffsetTo = 0;
			UniqueDocId = null;

			Password = p_Password;
			HostName = p_HostName;
			PortNumber = p_PortNumber;
			ConsumerKey = p_ConsumerKey;
			ConsumerSecretKey = p_ConsumerSecretKey;
		}

		/// <summary>
		/// Sets only the reading and thread counts; the credentials stay empty and PortNumber stays
		/// 0.
		/// </summary>
		public CreateCloudParams(int p_PauseReadingCount, int p_ResumeReadingCount, int p_UserThreadCount)
		{
			Password = string.Empty;
			HostName = string.Empty;
			ConsumerKey = string.Empty;
			ConsumerSecretKey = string.Empty;
			PauseReadingCount = 0;
			ResumeReadingCount = 0;
			UserThreadCount = 0;
			FileData = null;
			ChunkIndex = 0;
			OffsetFrom = 0;
			OffsetTo = 0;
			UniqueDocId = null;

			PauseReadingCount = p_PauseReadingCount;
			ResumeReadingCount = p_ResumeReadingCount;
			UserThreadCount = p_UserThreadCount;
		}
	}
}
