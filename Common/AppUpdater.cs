/*
 * Fetches a server update list and works out which of its files are newer than the local copies.
 * DownAutoUpdateFile saves the list at UpdaterUrl as UpdateList.xml in the given folder, creating
 * the folder if needed. CheckForUpdate reads a server list and a local list through XmlFiles and
 * compares each //Files/File entry by its Name and Ver attributes.
 */
using System;
using System.Collections;
using System.IO;
using System.Net;
using System.Xml;

namespace Common
{
	/// <summary>
	/// 自动更新：下载服务器的更新清单，与本地清单比较出需要下载的文件。
	/// 清单中每个文件为 //Files/File，Name属性是相对于更新URL的文件名，Ver属性是版本。
	/// </summary>
	public class AppUpdater
	{
		private string updaterUrl;

		/// <summary>
		/// 服务器更新清单的URL
		/// </summary>
		public string UpdaterUrl
		{
			get { return updaterUrl; }
			set { updaterUrl = value; }
		}

		/// <summary>
		/// 把服务器的更新清单下载到 downDir\UpdateList.xml
		/// </summary>
		/// <param name="downDir">下载目录（不存在时创建）</param>
		public void DownAutoUpdateFile(string downDir)
		{
			if (!Directory.Exists(downDir))
			{
				Directory.CreateDirectory(downDir);
			}
			using (WebClient wc = new WebClient())
			{
				wc.DownloadFile(updaterUrl, Path.Combine(downDir, "UpdateList.xml"));
			}
		}

		/// <summary>
		/// 比较服务器与本地的更新清单
		/// </summary>
		/// <param name="serverXmlFile">服务器的更新清单</param>
		/// <param name="localXmlFile">本地的更新清单（不存在时所有文件都需要更新）</param>
		/// <param name="updateFileList">需要更新的文件，键为0..n-1，值为{文件名, 版本}</param>
		/// <returns>需要更新的文件数</returns>
		public int CheckForUpdate(string serverXmlFile, string localXmlFile, out Hashtable updateFileList)
		{
			updateFileList = new Hashtable();

			XmlFiles serverXml = new XmlFiles(serverXmlFile);
			// With no local list, localXml stays null and every server entry is reported for
			// update.
			XmlFiles localXml = File.Exists(localXmlFile) ? new XmlFiles(localXmlFile) : null;

			foreach (XmlElement serverFile in serverXml.SelectNodes("//Files/File"))
			{
				string name = serverFile.GetAttribute("Name");
				string ver = serverFile.GetAttribute("Ver");

				XmlElement localFile = null;
				if (localXml != null)
				{
					foreach (XmlElement file in localXml.SelectNodes("//Files/File"))
					{
						// Names must match exactly, case included; the first local entry with that
						// name wins.
						if (file.GetAttribute("Name").Equals(name))
						{
							localFile = file;
							break;
						}
					}
				}

				// Versions compare numerically, so "1.10" beats "1.9"; a Ver that Version cannot
				// parse throws.
				if (localFile == null || new Version(ver) > new Version(localFile.GetAttribute("Ver")))
				{
					// Keying by the current Count numbers the entries 0, 1, 2… in server-list
					// order.
					updateFileList.Add(updateFileList.Count, new string[] { name, ver });
				}
			}
			return updateFileList.Count;
		}
	}
}
