/*
 * Does the same lookup as AllEnums.GetEnumDescription: it returns the first Description attribute
 * text on the enum member, or the member name when there is none.
 */
using System;
using System.ComponentModel;

namespace TORTEZA.MailExaminerCommon
{
	public class Common_Message
	{
		public static string GetEnumDescription(Enum value)
		{
			System.Reflection.FieldInfo fi = value.GetType().GetField(value.ToString());
			DescriptionAttribute[] attributes = (DescriptionAttribute[])fi.GetCustomAttributes(typeof(DescriptionAttribute), false);
			if (attributes != null && attributes.Length > 0)
				return attributes[0].Description;
			else
				return value.ToString();
		}

		public Common_Message()
		{
		}
	}
}
