// Stand-in for Microsoft.International.Converters.PinYinConverter.ChineseChar (not served): the
// pinyin of a Chinese character comes from ICU4N's Han-Latin transliterator, one reading each.
using System.Collections.ObjectModel;
using ICU4N.Text;

namespace Microsoft.International.Converters.PinYinConverter
{
    public class ChineseChar
    {
        private static readonly Transliterator HanLatin = Transliterator.GetInstance("Han-Latin; Latin-ASCII");

        public ChineseChar(char ch)
        {
            string pinyin;
            lock (HanLatin)
            {
                pinyin = HanLatin.Transliterate(ch.ToString()).Trim().ToUpperInvariant();
            }
            Pinyins = new ReadOnlyCollection<string>(IsValidChar(ch) && pinyin.Length > 0 && pinyin[0] != ch ? new[] { pinyin } : new string[0]);
        }

        /// <summary>CJK unified ideographs.</summary>
        public static bool IsValidChar(char ch) => ch >= '\u4e00' && ch <= '\u9fa5';

        public short PinyinCount => (short)Pinyins.Count;

        public ReadOnlyCollection<string> Pinyins { get; }
    }
}
