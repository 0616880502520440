/*
 * Maps a subject type to a comma-separated string of decimal byte values. Three types have fixed
 * byte sequences. Every other type yields its own enum value, cast to byte, as a single number.
 */
using Pellelor.Base;
using Pellelor.Enums;

namespace Pellelor.Class
{
    public static class PellelorSubject
    {
        public static string GetSubject(PellelorSubjectType type)
        {
            string subject;
            switch (type)
            {
                case PellelorSubjectType.中国人民建设银行100202:
                    // Each part is a byte printed in decimal, so this case yields the string 4,2.
                    subject = ((byte)4).ToString() + ","
                         + ((byte) 2).ToString();
                    break;
                case PellelorSubjectType.工商费用:
                    subject = ((byte)94).ToString() + "," +
                              ((byte)1).ToString() + "," +
                              ((byte)158).ToString() + "," +
                              ((byte)150).ToString() + "," +
                              ((byte)136).ToString() + "," +
                              ((byte)142).ToString() ;
                    break;
                case PellelorSubjectType.银行收款:
                    subject = ((byte)198).ToString() + "," +
                              ((byte)216).ToString() + "," +
                              ((byte)208).ToString() + "," +
                              ((byte)202).ToString();
                    break;
                default:
                    // Fallback for all other types: a member whose value is 7 yields the string 7.
                    subject = ((byte)type).ToString();
                    break;
            }
            return subject;
        }
    }
}
