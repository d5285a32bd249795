/*
 * Holds the settings for one server, taken from one Info element; each property keeps the
 * attribute of the same name.
 */
namespace LoginScreen
{
    public class Serverconfig
    {
        /// <summary>
        /// Each of these stays null when its attribute is missing.
        /// </summary>
        public string ServerName { get; set; }
        public string Thongbao { get; set; }
        public string LinkDangky { get; set; }
        public string LinkYoutube { get; set; }
        public string LinkAuto { get; set; }
        public string LinkDownload { get; set; }
        public string LinkShop { get; set; }
        public string LinkFb { get; set; }
        public string version { get; set; }
        public string LinkPic { get; set; }
        public string LinkThongbao { get; set; }
        public string LinkUpdate { get; set; }
    }
}
