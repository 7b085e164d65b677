/*
 * Reads a named child element's inner text from an XML node, falling back to empty text.
 */
using System.Xml;

namespace MsxMiniManager
{
    public static class ExtensionMethod
    {
        /// <summary>
        /// XMLノードのinnerTextを取得する
        /// </summary>
        /// <param name="node">XMLノード</param>
        /// <param name="name">対象エレメント名</param>
        /// <returns>innerTextの値。ノードが見つからない場合は空文字が返ります。</returns>
        public static string GetInnerText(this XmlNode node, string name)
        {
            // Covers both a null node and a missing child element.
            if (node?[name] == null)
            {
                return "";
            }
            return node[name].InnerText;
        }
    }
}
