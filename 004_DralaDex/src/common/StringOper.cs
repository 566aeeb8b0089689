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
        public static Regex R_XmlDoopChar = new Regex(@"[\x00-\x08]|[\x0B-\x0C]|[\x0E-\x1F]", RegexOptions.Compiled);


        public string GetXmlString(string context, bool isRemoveDoopChar)
        {

            if (context.Length > 0)
            {
                if (isRemoveDoopChar)
                {
                    return HttpUtility.HtmlEncode(RemoveDoopChar(context));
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
        public string RemoveDoopChar(string context)
        {
            if (context != string.Empty)
            {
                context = R_XmlDoopChar.Replace(context, string.Empty).Trim();
            }
            return context;
        }

    }
}
