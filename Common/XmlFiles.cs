using System;
using System.Xml;

namespace Common
{
	/// <summary>
	/// 读取XML文件（更新清单UpdateList.xml等）。
	/// </summary>
	public class XmlFiles : XmlDocument
	{
		/// <summary>
		/// 载入XML文件，载入失败时抛出异常。
		/// </summary>
		/// <param name="xmlFile">XML文件路径</param>
		public XmlFiles(string xmlFile)
		{
			this.Load(xmlFile);
		}

		/// <summary>
		/// 取得节点的文本
		/// </summary>
		/// <param name="xpath">节点的XPath</param>
		public string GetNodeValue(string xpath)
		{
			return this.FindNode(xpath).InnerText;
		}

		/// <summary>
		/// 取得节点
		/// </summary>
		/// <param name="xpath">节点的XPath</param>
		public XmlNode FindNode(string xpath)
		{
			return this.SelectSingleNode(xpath);
		}
	}
}
