/*
 * Returns the text between the first '<' and first '>' of the trimmed value, or the trimmed value
 * when no such pair exists.
 */
using System;

namespace Framework.Sms.Common
{
    public class CSmsUtils
    {
        public static string GetPhoneNumber(string Value)
        {
            Value = Value.Trim();
            int lIndex = Value.IndexOf("<");
            int rIndex = Value.IndexOf(">");
            // "Bob <555>" yields "555", while "a>b<" is returned whole.
            if (lIndex != -1 && rIndex != -1 && rIndex > lIndex)
            {
                return Value.Substring(lIndex+1, rIndex-lIndex-1);
            }
            return Value;
        }
    }
}
