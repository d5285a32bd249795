/*
 * Reads the server settings from the XML source named by Login.linkConfig and turns each
 * attribute-bearing Info element into a Serverconfig entry in the shared static list. LoadConfig
 * rebuilds that list on every call, and its return value reports whether at least one entry was
 * found.
 */
using System;
using System.Collections.Generic;
using System.Xml;
namespace LoginScreen
{
    class Linkgame
    {
        /// <summary>
        /// This is read once, when the class is first used, so later changes to Login.linkConfig
        /// are not seen here.
        /// </summary>
        public static string linkconfig = Login.linkConfig;
        public static List<Serverconfig> config = new List<Serverconfig>();
        public static bool LoadConfig()
        {
            try
            {

                // The list is replaced on every call; if an error occurs partway through, the
                // entries added so far stay in it even though the method returns false.
                config= new List<Serverconfig>();
                XmlDocument xmlDoc= new XmlDocument();
                XmlReaderSettings loadSettings = new XmlReaderSettings();
                // If the source contains a DTD, loading throws, and the catch below turns that
                // into false.
                loadSettings.DtdProcessing = DtdProcessing.Prohibit;
                using (XmlReader loadReader = XmlReader.Create(linkconfig, loadSettings))
                {
                    xmlDoc.Load(loadReader);
                }
                // Walks the loaded markup again as a forward-only stream, matching Info elements
                // at any depth.
                XmlReader contentxmlReader = XmlReader.Create(new System.IO.StringReader(xmlDoc.InnerXml));
                while (contentxmlReader.Read())
                {
                    if (contentxmlReader.NodeType == XmlNodeType.Element && contentxmlReader.Name == "Info" && contentxmlReader.HasAttributes)
                    {
                        Serverconfig serverconfig = new Serverconfig();
                        // GetAttribute returns null for any attribute the element lacks, so any of
                        // these properties may be null.
                        serverconfig.ServerName = contentxmlReader.GetAttribute("ServerName");
                        serverconfig.Thongbao = contentxmlReader.GetAttribute("Thongbao");
                        serverconfig.LinkDangky = contentxmlReader.GetAttribute("LinkDangky");
                        serverconfig.LinkYoutube = contentxmlReader.GetAttribute("LinkYoutube");
                        serverconfig.LinkDownload = contentxmlReader.GetAttribute("LinkDownload");
                        serverconfig.LinkShop = contentxmlReader.GetAttribute("LinkShop");
                        serverconfig.LinkFb = contentxmlReader.GetAttribute("LinkFb");
                        serverconfig.version = contentxmlReader.GetAttribute("version");
                        serverconfig.LinkAuto = contentxmlReader.GetAttribute("LinkAuto");
                        serverconfig.LinkPic = contentxmlReader.GetAttribute("LinkPic");
                        serverconfig.LinkThongbao = contentxmlReader.GetAttribute("LinkThongbao");
                        serverconfig.LinkUpdate = contentxmlReader.GetAttribute("LinkUpdate");
                        


                        config.Add(serverconfig);
                    }
                }


            }
            catch (Exception)
            {
                // Any failure, such as an unreachable source or malformed XML, is reported only as
                // false.
                return false;
            }

            return config.Count >= 1;

        }
    }
}
