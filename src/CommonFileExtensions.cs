/*
 * Holds one semicolon-separated list of lowercase, dot-free extensions per category. The main form
 * shows each list in its category drop-down, then splits the chosen list on ';' to match file
 * extensions. The fields are static and writable, so a change affects every later search.
 */
namespace FileLocator
{
    internal class CommonFileExtensions
    {
        /// <summary>
        /// Entries must stay lowercase and without dots: the search lowercases the path and strips
        /// the dot, so "C:\a\Report.DOCX" is looked up as "docx".
        /// </summary>
        public static string TextFiles = "doc;docx;log;msg;odt;rtf;txt;pdf";
        public static string ImageFiles = "jpg;jpeg;png;gif;bmp;ico;psd;tif;svg";
        public static string DatabaseFiles = "sql;accdb;db;dbf;mdb;pdb";
        public static string DataFiles = "csv;dat;pps;ppt;pptx;sdf;tar;vcf;xml";
        public static string AudioFiles = "m4a;mid;mp3;mpa;wav;wma";
        public static string VideoFiles = "3g2;3gp;avi;flv;mov;mp4;mpg;srt;swf;vob;wmv";
        public static string SpreadsheetFiles = "xlr;xls;xlsx";
        public static string ExecutableFiles = "bat;cgi;com;exe;jar;vb;wsf";
        public static string CADFiles = "dwg;dxf";
        public static string WEBFiles = "asp;aspx;css;htm;html;js;jsp;php;rss;xhtml";
        public static string SystemFiles = "cab;dll;lnk;sys";
        public static string ConfigFiles = "cfg;ini";
        public static string CompressedFiles = "7z;gz;rar;tar.gz;zip";
        public static string DiscImageFiles = "bin;iso;vcd";
        public static string DeveloperFiles = "c;class;cpp;cs;fla;java;lua;pl;py;asm;sln;vcxproj";
        public static string BackupFiles = "bak;tmp";
        public static string MiscFiles = "msi;part;torrent";
    }
}
