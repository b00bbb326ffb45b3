/*
 * Reads the shared radioattributes.xml file in the data directory and returns station attribute
 * lists: categories, languages, country names, and the province names of one country. Each method
 * reloads and parses the file on every call, with nothing cached, and returns an empty list when
 * the file does not exist. Categories and languages come from the inner text of child elements.
 * Countries and provinces come from a name attribute, with provinces being the child elements of
 * the matching country element.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;

namespace talviRa
{
	/// <summary>
	///		radioattributes.xmlから、カタログ、言語、国名、省名を読み込む。
	/// </summary>
    public class DALRadioAttributes
    {

        /// <summary>
        /// 共通情報格納用xmlのパスを定義する。
        /// </summary>
        private static string _xmlPath = Path.Combine(Constants.CURRENT_DATA_DIR, @"data\radioattributes.xml");

        /// <summary>
        /// 放送局カタログを取得する。
        /// </summary>
        /// <returns></returns>
        public static List<string> SelectCategories()
        {
            // The list starts empty and is returned as is when the file is absent, so callers
            // receive a list object in every case.
            List<string> categories = new List<string>();

            if (File.Exists(_xmlPath))
            {
                XmlDocument xdoc = new XmlDocument();
                xdoc.Load(_xmlPath);

                //放送局カタログをXML文書から取得する
                XmlNode nodeCategories = xdoc.SelectSingleNode("all/catagories");
                // Every child of the category node is taken in document order and cast to
                // XmlElement. Its inner text is the entry, so an element with nested markup
                // contributes all of its descendant text joined together.
                XmlNodeList nodelist = nodeCategories.ChildNodes;
                foreach (XmlNode node in nodelist)
                {
                    XmlElement element = (XmlElement)node;
                    categories.Add(element.InnerText);
                }
            }
            return categories;
        }

        /// <summary>
        /// 放送局言語を取得する
        /// </summary>
        /// <returns></returns>
        public static List<string> SelectLanguages()
        {
            List<string> languages = new List<string>();

            if (File.Exists(_xmlPath))
            {
                XmlDocument xdoc = new XmlDocument();
                xdoc.Load(_xmlPath);

                //放送局言語をXML文書から取得する
                XmlNode nodeLanguages = xdoc.SelectSingleNode("all/languages");
                // Same shape as the categories: the inner text of each child under all/languages,
                // in document order.
                XmlNodeList nodelist = nodeLanguages.ChildNodes;

                foreach (XmlNode node in nodelist)
                {
                    XmlElement element = (XmlElement)node;
                    languages.Add(element.InnerText);
                }
            }
            return languages;
        }

        /// <summary>
        /// 放送局国名を取得する。
        /// </summary>
        /// <returns></returns>
        public static List<string> SelectCountries()
        {
            List<string> countries = new List<string>();
            if (File.Exists(_xmlPath))
            {
                XmlDocument xdoc = new XmlDocument();
                xdoc.Load(_xmlPath);

                //放送局国名をXML文書から取得する。
                XmlNode nodeCountries = xdoc.SelectSingleNode("all/countries");
                XmlNodeList nodelist = nodeCountries.ChildNodes;
                foreach (XmlNode node in nodelist)
                {
                    XmlElement element = (XmlElement)node;                   
                    // Country entries are taken from the name attribute. An element without that
                    // attribute contributes an empty string, because GetAttribute returns empty
                    // for a missing attribute.
                    countries.Add(element.GetAttribute("name"));
                }
            }
            return countries;
        }

        /// <summary>
        /// 放送局省名を取得する。
        /// </summary>
        /// <param name="countryName">国名</param>
        /// <returns></returns>
        public static List<string> SelectProvinces(string countryName)
        {
            List<string> provinces = new List<string>();
            if (File.Exists(_xmlPath))
            {
                XmlDocument xdoc = new XmlDocument();
                xdoc.Load(_xmlPath);

                //放送局国名をXML文書から取得する
                XmlNode nodeCountries = xdoc.SelectSingleNode("all/countries");

                XmlNodeList nodelist = nodeCountries.ChildNodes;
                foreach (XmlNode nodeC in nodelist)
                {
                    XmlElement elementC = (XmlElement)nodeC;
                    // The comparison is an exact, case-sensitive match on the whole name. For
                    // example, Japan matches only an element whose name attribute is exactly
                    // Japan, and a name with no match leaves the list empty.
                    if (countryName.Equals(elementC.GetAttribute("name")))
                    {

                        // Provinces are the direct children of the matched country element, listed
                        // by their name attribute in document order.
                        XmlNodeList childlist = elementC.ChildNodes;
                        foreach (XmlNode nodeP in childlist)
                        {
                            XmlElement elementP = (XmlElement)nodeP;
                            provinces.Add(elementP.GetAttribute("name"));
                        }

                        // Only the first country with the given name is used; later elements
                        // carrying the same name are never read.
                        break;
                    }
                    
                }
            }
            return provinces;
        }

    }
}
