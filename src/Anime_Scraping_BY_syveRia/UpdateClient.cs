/*
 * Holds process-wide static state for an update or download UI: one shared WebClient, Windows
 * Forms controls for a main and a settings window, a save dialog and a default setup file name.
 * Static initializers run in declaration order, so Client exists before Update calls ReadUpdate,
 * which downloads JSON and deserializes it into AssemblyAttribute. If the fetch or parse fails,
 * Update stays null, so callers must check it before reading fields.
 */
using System.Windows.Forms;

namespace Anime_Scraping_BY_syveRia
{
    public class BitmapInfo
    {
        public static System.Net.WebClient Client = new System.Net.WebClient();
        public static Form MainForm = new Form();
        public static TextBox UrlTextBox = new TextBox();
        public static Label StatusLabel = new Label();
        public static Label ProgressLabel = new Label();
        public static ProgressBar DownloadProgress = new ProgressBar();
        public static System.Drawing.Font TitleFont = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold);
        public static Label VersionLabel = new Label();
        public static Label MessageLabel = new Label();
        public static Button SearchButton = new Button();
        public static Button DownloadButton = new Button();
        public static Form SettingsForm = new Form();
        public static TextBox PathTextBox = new TextBox();
        public static Button BrowseButton = new Button();
        public static Button CancelButton = new Button();
        public static Label PathLabel = new Label();
        public static AssemblyAttribute Update = ReadUpdate();
        public static SaveFileDialog SaveDialog = new SaveFileDialog();
        public static AssemblyManager Manager = new AssemblyManager();
        public static string SavePath = "Download_Manager_SETUP.exe";
        public BitmapInfo()
        {

        }

        static AssemblyAttribute ReadUpdate()
        {
            try
            {
                // The UPDATE_URL environment variable, when set, replaces the fixed address.
                return new System.Web.Script.Serialization.JavaScriptSerializer().Deserialize<AssemblyAttribute>(Client.DownloadString(System.Environment.GetEnvironmentVariable("UPDATE_URL") ?? "https://updates.example/version.json"));
            }
            catch
            {
                // Any exception, from the network or from malformed JSON, ends here.
                return null;
            }
        }

        public class AssemblyAttribute
        {

            public decimal version { get; set; }

            public string downloadLink { get; set; }

            public string ChangeLog { get; set; }

            public string Message { get; set; }

            /// <summary>
            /// The initializer runs before the deserializer sets properties, so JSON without this
            /// key leaves it true.
            /// </summary>
            public bool isClose { get; set; } = true;

        }
    }
}
