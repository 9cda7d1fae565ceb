/*
 * Serializable licence records. CloudLicenceParam holds order, customer and licence details, all
 * as strings, including dates and counts, plus a list of registered users. Each user is a
 * Registereduserparam with its own string fields and a UserStatus value. Both constructors set
 * their string fields to null rather than empty, so an unset field reads as null.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace TORTEZA.MailExaminerCommon
{
     [Serializable]
     public class CloudLicenceParam
     {
          public string OrderNo;
          public string CustomerID;
          public string CustomerName;
          public string CustomerCity;
          public string CustomerCountry;
          public string CustomerDomain;
          public string CustomerOrgnization;
          public string CustomerEmailID ;
          /// <summary>
          /// This count and NumberOfusedLic are strings, so compare them only after parsing: as
          /// strings "10" sorts before "9".
          /// </summary>
          public string NumberOfLic;
          public string LicID;
          public string LicStartDate;
          public string LicEndDate;
          public string LicStatus;
          public string NumberOfusedLic;
          public string CustomerContactno;
          public string ProductName;
          public string OrderLink;
          public string ProductUpdateUrl;
          /// <summary>
          /// The constructor creates this list empty, so callers can add users at once; an empty
          /// list means no registered users.
          /// </summary>
          public List<Registereduserparam> RegUserList;

          /// <summary>
          /// MethodImpl NoInlining keeps this constructor out of inlining, so it always runs as its
          /// own call.
          /// </summary>
          [MethodImpl(MethodImplOptions.NoInlining)]
          public CloudLicenceParam()
          {
               OrderNo = null;
               CustomerID = null;
               CustomerName = null;
               CustomerCity = null;
               CustomerCountry = null;
               CustomerDomain = null;
               CustomerOrgnization = null;
               CustomerEmailID = null;
               NumberOfLic = null;
               LicID = null;
               LicStartDate = null;
               LicEndDate = null;
               LicStatus = null;
               NumberOfusedLic = null;
               CustomerContactno = null;
               ProductName = null;
               OrderLink = null;
               ProductUpdateUrl = null;
               RegUserList = new List<Registereduserparam>();
          }
     }
     [Serializable]
     public class Registereduserparam
     {
          public string Reg_EmailID;
          public string Reg_StartDate;
          public string Reg_ReplaceDate;
          public string Reg_Status;
          public string Reg_ReplaceID;

          /// <summary>
          /// No constructor sets this, so it holds the enum's default zero value until it is
          /// assigned.
          /// </summary>
          public UserStatus UserStatus;

          [MethodImpl(MethodImplOptions.NoInlining)]
          public Registereduserparam()
          {
               Reg_EmailID = null;
               Reg_StartDate = null;
               Reg_ReplaceDate = null;
               Reg_Status = null;
               Reg_ReplaceID = null;
          }

     }

}
