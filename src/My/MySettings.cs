// The VB "My.Settings" of QuaveRen: every setting the program reads, with its default.
using System.Configuration;

namespace QuaveRen.My
{
    internal sealed partial class MySettings : ApplicationSettingsBase
    {
        /// <summary>
        /// The single shared instance, created the first time the class is used. Synchronized marks
        /// it as synchronized, so the base class locks around reads and writes of its values. Every
        /// later use of Default or MySettingsProperty.Settings reaches this one object, so a value
        /// set anywhere in the program is seen everywhere at once, saved or not.
        /// </summary>
        private static MySettings defaultInstance = (MySettings)Synchronized(new MySettings());

        public static MySettings Default
        {
            // Returns the same object on every call and never reloads it. Callers therefore see
            // the loaded or default values plus any change made during this run.
            get { return defaultInstance; }
        }

        // Mono writes a setting that still holds its default as an empty value, which reads back
        // as "" after a restart: give every setting its value before saving so it is written out.
        public override void Save()
        {
            // Properties holds every setting declared below. Reading this[name] gives the stored
            // value or, when nothing is stored, the default converted to the property's type;
            // writing it back marks that value as set and dirty. Each write also raises
            // SettingChanging and then PropertyChanged, so handlers see one change per setting on
            // every Save, and a handler that cancels the change leaves that setting unmarked.
            foreach (SettingsProperty property in Properties)
                this[property.Name] = this[property.Name];
            // Comes after the loop so that every value is already marked when the provider writes.
            // Since each setting in this class is user-scoped, all of them are written to the
            // current user's settings store.
            base.Save();
        }

        /// <summary>
        /// Every setting below keeps one pattern. UserScopedSetting makes it per-user and writable
        /// at run time, and DefaultSettingValue gives the text converted to the property's type
        /// when nothing is stored. The indexer key must match the property name exactly, or the
        /// lookup throws SettingsPropertyNotFoundException.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string after_name
        {
            // The getter only casts what is stored; it neither trims nor checks it, so any string
            // the setter took comes back unchanged.
            get { return (string)this["after_name"]; }
            // The setter changes the value in memory only and raises the change events; nothing
            // reaches disk until Save runs.
            set { this["after_name"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string after_name_f
        {
            get { return (string)this["after_name_f"]; }
            set { this["after_name_f"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string after_name_ch
        {
            get { return (string)this["after_name_ch"]; }
            set { this["after_name_ch"] = value; }
        }

        /// <summary>
        /// The three befor_ settings share the suffixes and empty defaults of the three after_
        /// settings above, but each is stored under its own key.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string befor_name
        {
            get { return (string)this["befor_name"]; }
            set { this["befor_name"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string befor_name_f
        {
            get { return (string)this["befor_name_f"]; }
            set { this["befor_name_f"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string befor_name_ch
        {
            get { return (string)this["befor_name_ch"]; }
            set { this["befor_name_ch"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Examiner_print
        {
            get { return (string)this["Examiner_print"]; }
            set { this["Examiner_print"] = value; }
        }

        /// <summary>
        /// Keys are spelled exactly as the properties are, memo_invoce and memo_reort included.
        /// Renaming a property without its key string breaks the lookup, and renaming both leaves
        /// values saved under the old key unread.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string memo_invoce
        {
            get { return (string)this["memo_invoce"]; }
            set { this["memo_invoce"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string memo_reort
        {
            get { return (string)this["memo_reort"]; }
            set { this["memo_reort"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Text_subitem_2
        {
            get { return (string)this["Text_subitem_2"]; }
            set { this["Text_subitem_2"] = value; }
        }

        /// <summary>
        /// backup_path, pdf_path and path_image default to bare folder names with no root, so
        /// wherever they are opened as paths they resolve against the process's current directory.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("backup")]
        public string backup_path
        {
            get { return (string)this["backup_path"]; }
            set { this["backup_path"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("pdf")]
        public string pdf_path
        {
            get { return (string)this["pdf_path"]; }
            set { this["pdf_path"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("images")]
        public string path_image
        {
            get { return (string)this["path_image"]; }
            set { this["path_image"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string ImageBill
        {
            get { return (string)this["ImageBill"]; }
            set { this["ImageBill"] = value; }
        }

        /// <summary>
        /// Fonts are kept as family-name strings, not Font objects. test_font, header_font and
        /// foont all default to Tahoma, and the int settings with font in their names are stored on
        /// their own.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("Tahoma")]
        public string test_font
        {
            get { return (string)this["test_font"]; }
            set { this["test_font"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("Tahoma")]
        public string header_font
        {
            get { return (string)this["header_font"]; }
            set { this["header_font"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("Tahoma")]
        public string foont
        {
            get { return (string)this["foont"]; }
            set { this["foont"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string skin
        {
            get { return (string)this["skin"]; }
            set { this["skin"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string printer_label
        {
            get { return (string)this["printer_label"]; }
            set { this["printer_label"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string prineRoolName
        {
            get { return (string)this["prineRoolName"]; }
            set { this["prineRoolName"] = value; }
        }

        /// <summary>
        /// Like every string here, com_modem is returned as stored, with no check that the path it
        /// names exists.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("/tmp/quaveren/ttyMODEM")]
        public string com_modem
        {
            get { return (string)this["com_modem"]; }
            set { this["com_modem"] = value; }
        }

        /// <summary>
        /// server_name, data_name, username and pasword are four separate strings. No connection
        /// string is built in this class, so code that needs one has to assemble it from them.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("127.0.0.1")]
        public string server_name
        {
            get { return (string)this["server_name"]; }
            set { this["server_name"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("LAB")]
        public string data_name
        {
            get { return (string)this["data_name"]; }
            set { this["data_name"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("sa")]
        public string username
        {
            get { return (string)this["username"]; }
            set { this["username"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("sa")]
        public string pasword
        {
            get { return (string)this["pasword"]; }
            set { this["pasword"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string conection_web
        {
            get { return (string)this["conection_web"]; }
            set { this["conection_web"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("QuaveRen")]
        public string pasw
        {
            get { return (string)this["pasw"]; }
            set { this["pasw"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("http://127.0.0.1:8085")]
        public string web
        {
            get { return (string)this["web"]; }
            set { this["web"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("1.0.0.0")]
        public string ver
        {
            get { return (string)this["ver"]; }
            set { this["ver"] = value; }
        }

        /// <summary>
        /// sms_msg is a string whose default is the text 0, so callers get "0" rather than a number
        /// and must parse it themselves.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public string sms_msg
        {
            get { return (string)this["sms_msg"]; }
            set { this["sms_msg"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("Year(s)")]
        public string age_year
        {
            get { return (string)this["age_year"]; }
            set { this["age_year"] = value; }
        }

        /// <summary>
        /// Bool settings take their defaults from the texts True and False. The getter's (bool)
        /// cast unboxes the stored object, which works because the base class already holds it as
        /// the property's type.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool all_deflt
        {
            get { return (bool)this["all_deflt"]; }
            set { this["all_deflt"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("True")]
        public bool allowedit
        {
            get { return (bool)this["allowedit"]; }
            set { this["allowedit"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool hederGropAlig
        {
            get { return (bool)this["hederGropAlig"]; }
            set { this["hederGropAlig"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool sho_Hline
        {
            get { return (bool)this["sho_Hline"]; }
            set { this["sho_Hline"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool without_money
        {
            get { return (bool)this["without_money"]; }
            set { this["without_money"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool print_after_save
        {
            get { return (bool)this["print_after_save"]; }
            set { this["print_after_save"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool print_after_sav_label
        {
            get { return (bool)this["print_after_sav_label"]; }
            set { this["print_after_sav_label"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool printeRool
        {
            get { return (bool)this["printeRool"]; }
            set { this["printeRool"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("True")]
        public bool qr_show
        {
            get { return (bool)this["qr_show"]; }
            set { this["qr_show"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool masseg_name
        {
            get { return (bool)this["masseg_name"]; }
            set { this["masseg_name"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool sms_top1000
        {
            get { return (bool)this["sms_top1000"]; }
            set { this["sms_top1000"] = value; }
        }

        /// <summary>
        /// Int settings are converted from their default text the same way. The setters accept any
        /// int, zero and negatives included, with no range check, and this holds for every int
        /// setting below.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("1")]
        public int user_id
        {
            get { return (int)this["user_id"]; }
            set { this["user_id"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int space_row
        {
            get { return (int)this["space_row"]; }
            set { this["space_row"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("9")]
        public int siz_font
        {
            get { return (int)this["siz_font"]; }
            set { this["siz_font"] = value; }
        }

        /// <summary>
        /// label_w, label_h and the barcod_ and name_ settings carry bare numbers with no unit. By
        /// default label_w is 50 and label_h 25, barcod_w 40 and barcod_h 10, and name_w 40 and
        /// name_h 5.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("25")]
        public int label_h
        {
            get { return (int)this["label_h"]; }
            set { this["label_h"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("50")]
        public int label_w
        {
            get { return (int)this["label_w"]; }
            set { this["label_w"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("10")]
        public int barcod_h
        {
            get { return (int)this["barcod_h"]; }
            set { this["barcod_h"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("40")]
        public int barcod_w
        {
            get { return (int)this["barcod_w"]; }
            set { this["barcod_w"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("5")]
        public int name_h
        {
            get { return (int)this["name_h"]; }
            set { this["name_h"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("40")]
        public int name_w
        {
            get { return (int)this["name_w"]; }
            set { this["name_w"] = value; }
        }

        /// <summary>
        /// Positions default to barcod_left 30 with barcod_top 80, and name_left 30 with name_top
        /// 20. Nothing here ties them to the label size, so any pair of values is stored as given.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("30")]
        public int barcod_left
        {
            get { return (int)this["barcod_left"]; }
            set { this["barcod_left"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("80")]
        public int barcod_top
        {
            get { return (int)this["barcod_top"]; }
            set { this["barcod_top"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("30")]
        public int name_left
        {
            get { return (int)this["name_left"]; }
            set { this["name_left"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("20")]
        public int name_top
        {
            get { return (int)this["name_top"]; }
            set { this["name_top"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int prn_add_inv
        {
            get { return (int)this["prn_add_inv"]; }
            set { this["prn_add_inv"] = value; }
        }

        /// <summary>
        /// The three font-size settings that follow default to 10, 10 and 12, while siz_font above
        /// defaults to 9; each is an independent int.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("10")]
        public int test_size_font
        {
            get { return (int)this["test_size_font"]; }
            set { this["test_size_font"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("10")]
        public int grd_hder_fnt_siz
        {
            get { return (int)this["grd_hder_fnt_siz"]; }
            set { this["grd_hder_fnt_siz"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("12")]
        public int heder_size_font
        {
            get { return (int)this["heder_size_font"]; }
            set { this["heder_size_font"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("80")]
        public int rool_wedth
        {
            get { return (int)this["rool_wedth"]; }
            set { this["rool_wedth"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int plus_nom_cod
        {
            get { return (int)this["plus_nom_cod"]; }
            set { this["plus_nom_cod"] = value; }
        }

        /// <summary>
        /// The only Color setting. Color's type converter turns the default text SteelBlue into a
        /// Color, and a saved value is written back in that converter's text form.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("SteelBlue")]
        public global::System.Drawing.Color headr_color
        {
            get { return (global::System.Drawing.Color)this["headr_color"]; }
            set { this["headr_color"] = value; }
        }

        // hosts the code names; each points at this machine

        [UserScopedSetting]
        [DefaultSettingValue("127.0.0.1")]
        public string demo_host
        {
            get { return (string)this["demo_host"]; }
            set { this["demo_host"] = value; }
        }

        /// <summary>
        /// demo_host, templates_host and license_host hold bare host names without scheme or port,
        /// while update_host and ai_endpoint below hold full URLs with scheme and port.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("127.0.0.1")]
        public string templates_host
        {
            get { return (string)this["templates_host"]; }
            set { this["templates_host"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("127.0.0.1")]
        public string license_host
        {
            get { return (string)this["license_host"]; }
            set { this["license_host"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("http://127.0.0.1:8086")]
        public string update_host
        {
            get { return (string)this["update_host"]; }
            set { this["update_host"] = value; }
        }

        /// <summary>
        /// ai_endpoint also carries the request path, so it names one endpoint rather than a
        /// server, unlike update_host above it.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("http://127.0.0.1:8087/v1/chat/completions")]
        public string ai_endpoint
        {
            get { return (string)this["ai_endpoint"]; }
            set { this["ai_endpoint"] = value; }
        }
    }

    /// <summary>
    /// A second route to the same object: Settings returns MySettings.Default, so changes made
    /// through either are shared and one Save writes them all.
    /// </summary>
    internal static class MySettingsProperty
    {
        internal static MySettings Settings
        {
            get { return MySettings.Default; }
        }
    }
}
