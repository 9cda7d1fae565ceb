/*
 * Maps an enum value to the text of the first Description attribute on its member, and falls back
 * to the member's name when it has none.
 */
using System;
using System.ComponentModel;

namespace TORTEZA.MailExaminerCommon
{
	public class AllEnums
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

		public AllEnums()
		{
		}
	}
}
