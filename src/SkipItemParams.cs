/*
 * Names one item by ID, which starts as an empty string, not null.
 */
using System;

namespace TORTEZA.MailExaminerCommon
{
    public class SkipItemParams
    {
        public String ItemID;

        public SkipItemParams() { ItemID = ""; }
    }
}
