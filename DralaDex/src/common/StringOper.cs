/*
 * Prepares text for embedding in XML by HTML-encoding it, optionally after removing the control
 * characters that XML 1.0 forbids. R_XmlInvalidChar covers \x00–\x08, \x0B–\x0C and \x0E–\x1F, so
 * tab, line feed and carriage return are kept.
 */
using System;
using System.Web;
using System.Text.RegularExpressions;

namespace DralaDex.common
{
    public class StringOper
    {
        /// <summary>
        /// XML无效字符(　\x00-\x08, \x0B-\x0C, \x0E-\x1F)
        /// </summary>
        public static Regex R_XmlInvalidChar = new Regex(@"[\x00-\x08]|[\x0B-\x0C]|[\x0E-\x1F]", RegexOptions.Compiled);


        public string GetXmlString(string context, bool isRemoveInvalidChar)
        {

            // Empty input returns string.Empty; Length is read with no null check.
            if (context.Length > 0)
            {
                if (isRemoveInvalidChar)
                {
                    // Characters are removed before encoding, so the output never contains them
                    // either raw or encoded.
                    return HttpUtility.HtmlEncode(RemoveInvalidChar(context));
                }
                else
                {
                    return HttpUtility.HtmlEncode(context);
                }
            }
            else
            {
                return string.Empty;
            }

        }

        /// <summary>
        /// 移除XML无效字符
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
        public string RemoveInvalidChar(string context)
        {
            if (context != string.Empty)
            {
                // Trim runs after removal, so " a\x01b " becomes "ab".
                context = R_XmlInvalidChar.Replace(context, string.Empty).Trim();
            }
            return context;
        }

    }
}
