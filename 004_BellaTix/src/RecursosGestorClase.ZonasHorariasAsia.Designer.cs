namespace BellaTix {
    public partial class RecursosGestorClase {

        /// <summary>
        ///   Looks up a localized string similar to America/Tijuana.
        /// </summary>
        public static string TipoZonaHoraria_America_Tijuana {
            get {
                return ResourceManager.GetString("TipoZonaHoraria_America_Tijuana", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to America/Toronto.
        /// </summary>
        public static string TipoZonaHoraria_America_Toronto {
            get {
                return ResourceManager.GetString("TipoZonaHoraria_America_Toronto", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to America/Tortola.
        /// </summary>
        public static string TipoZonaHoraria_America_Tortola {
            get {
                return ResourceManager.GetString("TipoZonaHoraria_America_Tortola", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to America/Vancouver.
        /// </summary>
        public static string TipoZonaHoraria_America_Vancouver {
            get {
                return ResourceManager.GetString("TipoZonaHoraria_America_Vancouver", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to America/Virgin.
        /// </summary>
        public static string TipoZonaHoraria_America_Virgin {
            get {
                return ResourceManager.GetString("TipoZonaHoraria_America_Virgin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to America/Whitehorse.
        /// </summary>
        public static string TipoZonaHoraria_America_Whitehorse {
            get {
                return ResourceManager.GetString("TipoZonaHoraria_America_Whitehorse", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to America/Winnipeg.
        /// </summary>
        public static string TipoZonaHoraria_America_Winnipeg {
            get {
                return ResourceManager.GetString("TipoZonaHoraria_America_Winnipeg", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to America/Yakutat.
        /// </summary>
        public static string TipoZonaHoraria_America_Yakutat {
            get {
                return ResourceManager.GetString("TipoZonaHoraria_America_Yakutat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to America/Yellowknife.
        /// </summary>
        public static string TipoZonaHoraria_America_Yellowknife {
            get {
                return ResourceManager.GetString("TipoZonaHoraria_America_Yellowknife", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Asia/Aden.
        /// </summary>
        public static string TipoZonaHoraria_Asia_Aden {
            get {
                return ResourceManager.GetString("TipoZonaHoraria_Asia_Aden", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Asia/Almaty.
        /// </summary>
        public static string TipoZonaHoraria_Asia_Almaty {
            get {
                return ResourceManager.GetString("TipoZonaHoraria_Asia_Almaty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Asia/Amman.
        /// </summary>
        public static string TipoZonaHoraria_Asia_Amman {
            get {
                return ResourceManager.GetString("TipoZonaHoraria_Asia_Amman", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Asia/Anadyr.
        /// </summary>
        public static string TipoZonaHoraria_Asia_Anadyr {
            get {
                return ResourceManager.GetString("TipoZonaHoraria_Asia_Anadyr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Asia/Aqtau.
        /// </summary>
        public static string TipoZonaHoraria_Asia_Aqtau {
            get {
                return ResourceManager.GetString("TipoZonaHoraria_Asia_Aqtau", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Asia/Aqtobe.
        /// </summary>
        public static string TipoZonaHoraria_Asia_Aqtobe {
            get {
                return ResourceManager.GetString("TipoZonaHoraria_Asia_Aqtobe", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Asia/Ashgabat.
        /// </summary>
        public static string TipoZonaHoraria_Asia_Ashgabat {
            get {
                return ResourceManager.GetString("TipoZonaHoraria_Asia_Ashgabat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Asia/Ashkhabad.
        /// </summary>
        public static string TipoZonaHoraria_Asia_Ashkhabad {
            get {
                return ResourceManager.GetString("TipoZonaHoraria_Asia_Ashkhabad", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Asia/Baghdad.
        /// </summary>
        public static string TipoZonaHoraria_Asia_Baghdad {
            get {
                return ResourceManager.GetString("TipoZonaHoraria_Asia_Baghdad", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Asia/Bahrain.
        /// </summary>
        public static string TipoZonaHoraria_Asia_Bahrain {
            get {
                return ResourceManager.GetString("TipoZonaHoraria_Asia_Bahrain", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Asia/Baku.
        /// </summary>
        public static string TipoZonaHoraria_Asia_Baku {
            get {
                return ResourceManager.GetString("TipoZonaHoraria_Asia_Baku", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Asia/Bangkok.
        /// </summary>
        public static string TipoZonaHoraria_Asia_Bangkok {
            get {
                return ResourceManager.GetString("TipoZonaHoraria_Asia_Bangkok", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Asia/Beirut.
        /// </summary>
        public static string TipoZonaHoraria_Asia_Beirut {
            get {
                return ResourceManager.GetString("TipoZonaHoraria_Asia_Beirut", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Asia/Bishkek.
        /// </summary>
        public static string TipoZonaHoraria_Asia_Bishkek {
            get {
                return ResourceManager.GetString("TipoZonaHoraria_Asia_Bishkek", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Asia/Brunei.
        /// </summary>
        public static string TipoZonaHoraria_Asia_Brunei {
            get {
                return ResourceManager.GetString("TipoZonaHoraria_Asia_Brunei", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Asia/Calcutta.
        /// </summary>
        public static string TipoZonaHoraria_Asia_Calcutta {
            get {
                return ResourceManager.GetString("TipoZonaHoraria_Asia_Calcutta", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Asia/Choibalsan.
        /// </summary>
        public static string TipoZonaHoraria_Asia_Choibalsan {
            get {
                return ResourceManager.GetString("TipoZonaHoraria_Asia_Choibalsan", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Asia/Chongqing.
        /// </summary>
        public static string TipoZonaHoraria_Asia_Chongqing {
            get {
                return ResourceManager.GetString("TipoZonaHoraria_Asia_Chongqing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Asia/Chungking.
        /// </summary>
        public static string TipoZonaHoraria_Asia_Chungking {
            get {
                return ResourceManager.GetString("TipoZonaHoraria_Asia_Chungking", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Asia/Colombo.
        /// </summary>
        public static string TipoZonaHoraria_Asia_Colombo {
            get {
                return ResourceManager.GetString("TipoZonaHoraria_Asia_Colombo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Asia/Dacca.
        /// </summary>
        public static string TipoZonaHoraria_Asia_Dacca {
            get {
                return ResourceManager.GetString("TipoZonaHoraria_Asia_Dacca", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Asia/Damascus.
        /// </summary>
        public static string TipoZonaHoraria_Asia_Damascus {
            get {
                return ResourceManager.GetString("TipoZonaHoraria_Asia_Damascus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Asia/Dhaka.
        /// </summary>
        public static string TipoZonaHoraria_Asia_Dhaka {
            get {
                return ResourceManager.GetString("TipoZonaHoraria_Asia_Dhaka", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Asia/Dili.
        /// </summary>
        public static string TipoZonaHoraria_Asia_Dili {
            get {
                return ResourceManager.GetString("TipoZonaHoraria_Asia_Dili", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Asia/Dubai.
        /// </summary>
        public static string TipoZonaHoraria_Asia_Dubai {
            get {
                return ResourceManager.GetString("TipoZonaHoraria_Asia_Dubai", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Asia/Dushanbe.
        /// </summary>
        public static string TipoZonaHoraria_Asia_Dushanbe {
            get {
                return ResourceManager.GetString("TipoZonaHoraria_Asia_Dushanbe", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Asia/Gaza.
        /// </summary>
        public static string TipoZonaHoraria_Asia_Gaza {
            get {
                return ResourceManager.GetString("TipoZonaHoraria_Asia_Gaza", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Asia/Harbin.
        /// </summary>
        public static string TipoZonaHoraria_Asia_Harbin {
            get {
                return ResourceManager.GetString("TipoZonaHoraria_Asia_Harbin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Asia/Hebron.
        /// </summary>
        public static string TipoZonaHoraria_Asia_Hebron {
            get {
                return ResourceManager.GetString("TipoZonaHoraria_Asia_Hebron", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Asia/Ho_Chi_Minh.
        /// </summary>
        public static string TipoZonaHoraria_Asia_Ho_Chi_Minh {
            get {
                return ResourceManager.GetString("TipoZonaHoraria_Asia_Ho_Chi_Minh", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Asia/Hong_Kong.
        /// </summary>
        public static string TipoZonaHoraria_Asia_Hong_Kong {
            get {
                return ResourceManager.GetString("TipoZonaHoraria_Asia_Hong_Kong", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Asia/Hovd.
        /// </summary>
        public static string TipoZonaHoraria_Asia_Hovd {
            get {
                return ResourceManager.GetString("TipoZonaHoraria_Asia_Hovd", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Asia/Irkutsk.
        /// </summary>
        public static string TipoZonaHoraria_Asia_Irkutsk {
            get {
                return ResourceManager.GetString("TipoZonaHoraria_Asia_Irkutsk", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Asia/Istanbul.
        /// </summary>
        public static string TipoZonaHoraria_Asia_Istanbul {
            get {
                return ResourceManager.GetString("TipoZonaHoraria_Asia_Istanbul", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Asia/Jakarta.
        /// </summary>
        public static string TipoZonaHoraria_Asia_Jakarta {
            get {
                return ResourceManager.GetString("TipoZonaHoraria_Asia_Jakarta", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Asia/Jayapura.
        /// </summary>
        public static string TipoZonaHoraria_Asia_Jayapura {
            get {
                return ResourceManager.GetString("TipoZonaHoraria_Asia_Jayapura", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Asia/Jerusalem.
        /// </summary>
        public static string TipoZonaHoraria_Asia_Jerusalem {
            get {
                return ResourceManager.GetString("TipoZonaHoraria_Asia_Jerusalem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Asia/Kabul.
        /// </summary>
        public static string TipoZonaHoraria_Asia_Kabul {
            get {
                return ResourceManager.GetString("TipoZonaHoraria_Asia_Kabul", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Asia/Kamchatka.
        /// </summary>
        public static string TipoZonaHoraria_Asia_Kamchatka {
            get {
                return ResourceManager.GetString("TipoZonaHoraria_Asia_Kamchatka", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Asia/Karachi.
        /// </summary>
        public static string TipoZonaHoraria_Asia_Karachi {
            get {
                return ResourceManager.GetString("TipoZonaHoraria_Asia_Karachi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Asia/Kashgar.
        /// </summary>
        public static string TipoZonaHoraria_Asia_Kashgar {
            get {
                return ResourceManager.GetString("TipoZonaHoraria_Asia_Kashgar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Asia/Kathmandu.
        /// </summary>
        public static string TipoZonaHoraria_Asia_Kathmandu {
            get {
                return ResourceManager.GetString("TipoZonaHoraria_Asia_Kathmandu", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Asia/Katmandu.
        /// </summary>
        public static string TipoZonaHoraria_Asia_Katmandu {
            get {
                return ResourceManager.GetString("TipoZonaHoraria_Asia_Katmandu", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Asia/Kolkata.
        /// </summary>
        public static string TipoZonaHoraria_Asia_Kolkata {
            get {
                return ResourceManager.GetString("TipoZonaHoraria_Asia_Kolkata", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Asia/Krasnoyarsk.
        /// </summary>
        public static string TipoZonaHoraria_Asia_Krasnoyarsk {
            get {
                return ResourceManager.GetString("TipoZonaHoraria_Asia_Krasnoyarsk", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Asia/Kuala_Lumpur.
        /// </summary>
        public static string TipoZonaHoraria_Asia_Kuala_Lumpur {
            get {
                return ResourceManager.GetString("TipoZonaHoraria_Asia_Kuala_Lumpur", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Asia/Kuching.
        /// </summary>
        public static string TipoZonaHoraria_Asia_Kuching {
            get {
                return ResourceManager.GetString("TipoZonaHoraria_Asia_Kuching", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Asia/Kuwait.
        /// </summary>
        public static string TipoZonaHoraria_Asia_Kuwait {
            get {
                return ResourceManager.GetString("TipoZonaHoraria_Asia_Kuwait", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Asia/Macao.
        /// </summary>
        public static string TipoZonaHoraria_Asia_Macao {
            get {
                return ResourceManager.GetString("TipoZonaHoraria_Asia_Macao", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Asia/Macau.
        /// </summary>
        public static string TipoZonaHoraria_Asia_Macau {
            get {
                return ResourceManager.GetString("TipoZonaHoraria_Asia_Macau", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Asia/Magadan.
        /// </summary>
        public static string TipoZonaHoraria_Asia_Magadan {
            get {
                return ResourceManager.GetString("TipoZonaHoraria_Asia_Magadan", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Asia/Makassar.
        /// </summary>
        public static string TipoZonaHoraria_Asia_Makassar {
            get {
                return ResourceManager.GetString("TipoZonaHoraria_Asia_Makassar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Asia/Manila.
        /// </summary>
        public static string TipoZonaHoraria_Asia_Manila {
            get {
                return ResourceManager.GetString("TipoZonaHoraria_Asia_Manila", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Asia/Muscat.
        /// </summary>
        public static string TipoZonaHoraria_Asia_Muscat {
            get {
                return ResourceManager.GetString("TipoZonaHoraria_Asia_Muscat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Asia/Nicosia.
        /// </summary>
        public static string TipoZonaHoraria_Asia_Nicosia {
            get {
                return ResourceManager.GetString("TipoZonaHoraria_Asia_Nicosia", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Asia/Novokuznetsk.
        /// </summary>
        public static string TipoZonaHoraria_Asia_Novokuznetsk {
            get {
                return ResourceManager.GetString("TipoZonaHoraria_Asia_Novokuznetsk", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Asia/Novosibirsk.
        /// </summary>
        public static string TipoZonaHoraria_Asia_Novosibirsk {
            get {
                return ResourceManager.GetString("TipoZonaHoraria_Asia_Novosibirsk", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Asia/Omsk.
        /// </summary>
        public static string TipoZonaHoraria_Asia_Omsk {
            get {
                return ResourceManager.GetString("TipoZonaHoraria_Asia_Omsk", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Asia/Oral.
        /// </summary>
        public static string TipoZonaHoraria_Asia_Oral {
            get {
                return ResourceManager.GetString("TipoZonaHoraria_Asia_Oral", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Asia/Phnom_Penh.
        /// </summary>
        public static string TipoZonaHoraria_Asia_Phnom_Penh {
            get {
                return ResourceManager.GetString("TipoZonaHoraria_Asia_Phnom_Penh", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Asia/Pontianak.
        /// </summary>
        public static string TipoZonaHoraria_Asia_Pontianak {
            get {
                return ResourceManager.GetString("TipoZonaHoraria_Asia_Pontianak", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Asia/Pyongyang.
        /// </summary>
        public static string TipoZonaHoraria_Asia_Pyongyang {
            get {
                return ResourceManager.GetString("TipoZonaHoraria_Asia_Pyongyang", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Asia/Qatar.
        /// </summary>
        public static string TipoZonaHoraria_Asia_Qatar {
            get {
                return ResourceManager.GetString("TipoZonaHoraria_Asia_Qatar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Asia/Qyzylorda.
        /// </summary>
        public static string TipoZonaHoraria_Asia_Qyzylorda {
            get {
                return ResourceManager.GetString("TipoZonaHoraria_Asia_Qyzylorda", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Asia/Rangoon.
        /// </summary>
        public static string TipoZonaHoraria_Asia_Rangoon {
            get {
                return ResourceManager.GetString("TipoZonaHoraria_Asia_Rangoon", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Asia/Riyadh.
        /// </summary>
        public static string TipoZonaHoraria_Asia_Riyadh {
            get {
                return ResourceManager.GetString("TipoZonaHoraria_Asia_Riyadh", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Asia/Riyadh87.
        /// </summary>
        public static string TipoZonaHoraria_Asia_Riyadh87 {
            get {
                return ResourceManager.GetString("TipoZonaHoraria_Asia_Riyadh87", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Asia/Riyadh88.
        /// </summary>
        public static string TipoZonaHoraria_Asia_Riyadh88 {
            get {
                return ResourceManager.GetString("TipoZonaHoraria_Asia_Riyadh88", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Asia/Riyadh89.
        /// </summary>
        public static string TipoZonaHoraria_Asia_Riyadh89 {
            get {
                return ResourceManager.GetString("TipoZonaHoraria_Asia_Riyadh89", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Asia/Saigon.
        /// </summary>
        public static string TipoZonaHoraria_Asia_Saigon {
            get {
                return ResourceManager.GetString("TipoZonaHoraria_Asia_Saigon", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Asia/Sakhalin.
        /// </summary>
        public static string TipoZonaHoraria_Asia_Sakhalin {
            get {
                return ResourceManager.GetString("TipoZonaHoraria_Asia_Sakhalin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Asia/Samarkand.
        /// </summary>
        public static string TipoZonaHoraria_Asia_Samarkand {
            get {
                return ResourceManager.GetString("TipoZonaHoraria_Asia_Samarkand", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Asia/Seoul.
        /// </summary>
        public static string TipoZonaHoraria_Asia_Seoul {
            get {
                return ResourceManager.GetString("TipoZonaHoraria_Asia_Seoul", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Asia/Shanghai.
        /// </summary>
        public static string TipoZonaHoraria_Asia_Shanghai {
            get {
                return ResourceManager.GetString("TipoZonaHoraria_Asia_Shanghai", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Asia/Singapore.
        /// </summary>
        public static string TipoZonaHoraria_Asia_Singapore {
            get {
                return ResourceManager.GetString("TipoZonaHoraria_Asia_Singapore", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Asia/Taipei.
        /// </summary>
        public static string TipoZonaHoraria_Asia_Taipei {
            get {
                return ResourceManager.GetString("TipoZonaHoraria_Asia_Taipei", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Asia/Tashkent.
        /// </summary>
        public static string TipoZonaHoraria_Asia_Tashkent {
            get {
                return ResourceManager.GetString("TipoZonaHoraria_Asia_Tashkent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Asia/Tbilisi.
        /// </summary>
        public static string TipoZonaHoraria_Asia_Tbilisi {
            get {
                return ResourceManager.GetString("TipoZonaHoraria_Asia_Tbilisi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Asia/Tehran.
        /// </summary>
        public static string TipoZonaHoraria_Asia_Tehran {
            get {
                return ResourceManager.GetString("TipoZonaHoraria_Asia_Tehran", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Asia/Tel_Aviv.
        /// </summary>
        public static string TipoZonaHoraria_Asia_Tel_Aviv {
            get {
                return ResourceManager.GetString("TipoZonaHoraria_Asia_Tel_Aviv", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Asia/Thimbu.
        /// </summary>
        public static string TipoZonaHoraria_Asia_Thimbu {
            get {
                return ResourceManager.GetString("TipoZonaHoraria_Asia_Thimbu", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Asia/Thimphu.
        /// </summary>
        public static string TipoZonaHoraria_Asia_Thimphu {
            get {
                return ResourceManager.GetString("TipoZonaHoraria_Asia_Thimphu", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Asia/Tokyo.
        /// </summary>
        public static string TipoZonaHoraria_Asia_Tokyo {
            get {
                return ResourceManager.GetString("TipoZonaHoraria_Asia_Tokyo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Asia/Ujung_Pandang.
        /// </summary>
        public static string TipoZonaHoraria_Asia_Ujung_Pandang {
            get {
                return ResourceManager.GetString("TipoZonaHoraria_Asia_Ujung_Pandang", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Asia/Ulaanbaatar.
        /// </summary>
        public static string TipoZonaHoraria_Asia_Ulaanbaatar {
            get {
                return ResourceManager.GetString("TipoZonaHoraria_Asia_Ulaanbaatar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Asia/Ulan_Bator.
        /// </summary>
        public static string TipoZonaHoraria_Asia_Ulan_Bator {
            get {
                return ResourceManager.GetString("TipoZonaHoraria_Asia_Ulan_Bator", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Asia/Urumqi.
        /// </summary>
        public static string TipoZonaHoraria_Asia_Urumqi {
            get {
                return ResourceManager.GetString("TipoZonaHoraria_Asia_Urumqi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Asia/Vientiane.
        /// </summary>
        public static string TipoZonaHoraria_Asia_Vientiane {
            get {
                return ResourceManager.GetString("TipoZonaHoraria_Asia_Vientiane", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Asia/Vladivostok.
        /// </summary>
        public static string TipoZonaHoraria_Asia_Vladivostok {
            get {
                return ResourceManager.GetString("TipoZonaHoraria_Asia_Vladivostok", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Asia/Yakutsk.
        /// </summary>
        public static string TipoZonaHoraria_Asia_Yakutsk {
            get {
                return ResourceManager.GetString("TipoZonaHoraria_Asia_Yakutsk", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Asia/Yekaterinburg.
        /// </summary>
        public static string TipoZonaHoraria_Asia_Yekaterinburg {
            get {
                return ResourceManager.GetString("TipoZonaHoraria_Asia_Yekaterinburg", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Asia/Yerevan.
        /// </summary>
        public static string TipoZonaHoraria_Asia_Yerevan {
            get {
                return ResourceManager.GetString("TipoZonaHoraria_Asia_Yerevan", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Atlantic/Azores.
        /// </summary>
        public static string TipoZonaHoraria_Atlantic_Azores {
            get {
                return ResourceManager.GetString("TipoZonaHoraria_Atlantic_Azores", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Atlantic/Bermuda.
        /// </summary>
        public static string TipoZonaHoraria_Atlantic_Bermuda {
            get {
                return ResourceManager.GetString("TipoZonaHoraria_Atlantic_Bermuda", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Atlantic/Canary.
        /// </summary>
        public static string TipoZonaHoraria_Atlantic_Canary {
            get {
                return ResourceManager.GetString("TipoZonaHoraria_Atlantic_Canary", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Atlantic/Cape_Verde.
        /// </summary>
        public static string TipoZonaHoraria_Atlantic_Cape_Verde {
            get {
                return ResourceManager.GetString("TipoZonaHoraria_Atlantic_Cape_Verde", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Atlantic/Faeroe.
        /// </summary>
        public static string TipoZonaHoraria_Atlantic_Faeroe {
            get {
                return ResourceManager.GetString("TipoZonaHoraria_Atlantic_Faeroe", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Atlantic/Faroe.
        /// </summary>
        public static string TipoZonaHoraria_Atlantic_Faroe {
            get {
                return ResourceManager.GetString("TipoZonaHoraria_Atlantic_Faroe", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Atlantic/Jan_Mayen.
        /// </summary>
        public static string TipoZonaHoraria_Atlantic_Jan_Mayen {
            get {
                return ResourceManager.GetString("TipoZonaHoraria_Atlantic_Jan_Mayen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Atlantic/Madeira.
        /// </summary>
        public static string TipoZonaHoraria_Atlantic_Madeira {
            get {
                return ResourceManager.GetString("TipoZonaHoraria_Atlantic_Madeira", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Atlantic/Reykjavik.
        /// </summary>
        public static string TipoZonaHoraria_Atlantic_Reykjavik {
            get {
                return ResourceManager.GetString("TipoZonaHoraria_Atlantic_Reykjavik", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Atlantic/St_Helena.
        /// </summary>
        public static string TipoZonaHoraria_Atlantic_St_Helena {
            get {
                return ResourceManager.GetString("TipoZonaHoraria_Atlantic_St_Helena", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Atlantic/Stanley.
        /// </summary>
        public static string TipoZonaHoraria_Atlantic_Stanley {
            get {
                return ResourceManager.GetString("TipoZonaHoraria_Atlantic_Stanley", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Australia/Adelaide.
        /// </summary>
        public static string TipoZonaHoraria_Australia_Adelaide {
            get {
                return ResourceManager.GetString("TipoZonaHoraria_Australia_Adelaide", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Australia/Brisbane.
        /// </summary>
        public static string TipoZonaHoraria_Australia_Brisbane {
            get {
                return ResourceManager.GetString("TipoZonaHoraria_Australia_Brisbane", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Australia/Darwin.
        /// </summary>
        public static string TipoZonaHoraria_Australia_Darwin {
            get {
                return ResourceManager.GetString("TipoZonaHoraria_Australia_Darwin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Australia/Sydney.
        /// </summary>
        public static string TipoZonaHoraria_Australia_Sydney {
            get {
                return ResourceManager.GetString("TipoZonaHoraria_Australia_Sydney", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Brazil/Acre.
        /// </summary>
        public static string TipoZonaHoraria_Brazil_Acre {
            get {
                return ResourceManager.GetString("TipoZonaHoraria_Brazil_Acre", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Brazil/DeNoronha.
        /// </summary>
        public static string TipoZonaHoraria_Brazil_DeNoronha {
            get {
                return ResourceManager.GetString("TipoZonaHoraria_Brazil_DeNoronha", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Brazil/East.
        /// </summary>
        public static string TipoZonaHoraria_Brazil_East {
            get {
                return ResourceManager.GetString("TipoZonaHoraria_Brazil_East", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Brazil/West.
        /// </summary>
        public static string TipoZonaHoraria_Brazil_West {
            get {
                return ResourceManager.GetString("TipoZonaHoraria_Brazil_West", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Canada/Atlantic.
        /// </summary>
        public static string TipoZonaHoraria_Canada_Atlantic {
            get {
                return ResourceManager.GetString("TipoZonaHoraria_Canada_Atlantic", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Canada/Central.
        /// </summary>
        public static string TipoZonaHoraria_Canada_Central {
            get {
                return ResourceManager.GetString("TipoZonaHoraria_Canada_Central", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Canada/Eastern.
        /// </summary>
        public static string TipoZonaHoraria_Canada_Eastern {
            get {
                return ResourceManager.GetString("TipoZonaHoraria_Canada_Eastern", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Canada/Mountain.
        /// </summary>
        public static string TipoZonaHoraria_Canada_Mountain {
            get {
                return ResourceManager.GetString("TipoZonaHoraria_Canada_Mountain", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Canada/Newfoundland.
        /// </summary>
        public static string TipoZonaHoraria_Canada_Newfoundland {
            get {
                return ResourceManager.GetString("TipoZonaHoraria_Canada_Newfoundland", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Canada/Pacific.
        /// </summary>
        public static string TipoZonaHoraria_Canada_Pacific {
            get {
                return ResourceManager.GetString("TipoZonaHoraria_Canada_Pacific", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Canada/Saskatchewan.
        /// </summary>
        public static string TipoZonaHoraria_Canada_Saskatchewan {
            get {
                return ResourceManager.GetString("TipoZonaHoraria_Canada_Saskatchewan", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Canada/Yukon.
        /// </summary>
        public static string TipoZonaHoraria_Canada_Yukon {
            get {
                return ResourceManager.GetString("TipoZonaHoraria_Canada_Yukon", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CET.
        /// </summary>
        public static string TipoZonaHoraria_CET {
            get {
                return ResourceManager.GetString("TipoZonaHoraria_CET", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Chile/Continental.
        /// </summary>
        public static string TipoZonaHoraria_Chile_Continental {
            get {
                return ResourceManager.GetString("TipoZonaHoraria_Chile_Continental", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Chile/EasterIsland.
        /// </summary>
        public static string TipoZonaHoraria_Chile_EasterIsland {
            get {
                return ResourceManager.GetString("TipoZonaHoraria_Chile_EasterIsland", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CST6CDT.
        /// </summary>
        public static string TipoZonaHoraria_CST6CDT {
            get {
                return ResourceManager.GetString("TipoZonaHoraria_CST6CDT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EET.
        /// </summary>
        public static string TipoZonaHoraria_EET {
            get {
                return ResourceManager.GetString("TipoZonaHoraria_EET", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EST.
        /// </summary>
        public static string TipoZonaHoraria_EST {
            get {
                return ResourceManager.GetString("TipoZonaHoraria_EST", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EST5EDT.
        /// </summary>
        public static string TipoZonaHoraria_EST5EDT {
            get {
                return ResourceManager.GetString("TipoZonaHoraria_EST5EDT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Etc/GMT.
        /// </summary>
        public static string TipoZonaHoraria_Etc_GMT {
            get {
                return ResourceManager.GetString("TipoZonaHoraria_Etc_GMT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Etc/GMT+0.
        /// </summary>
        public static string TipoZonaHoraria_Etc_GMT_MAS_0 {
            get {
                return ResourceManager.GetString("TipoZonaHoraria_Etc_GMT_MAS_0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Etc/GMT+1.
        /// </summary>
        public static string TipoZonaHoraria_Etc_GMT_MAS_1 {
            get {
                return ResourceManager.GetString("TipoZonaHoraria_Etc_GMT_MAS_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Etc/GMT+10.
        /// </summary>
        public static string TipoZonaHoraria_Etc_GMT_MAS_10 {
            get {
                return ResourceManager.GetString("TipoZonaHoraria_Etc_GMT_MAS_10", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Etc/GMT+11.
        /// </summary>
        public static string TipoZonaHoraria_Etc_GMT_MAS_11 {
            get {
                return ResourceManager.GetString("TipoZonaHoraria_Etc_GMT_MAS_11", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Etc/GMT+12.
        /// </summary>
        public static string TipoZonaHoraria_Etc_GMT_MAS_12 {
            get {
                return ResourceManager.GetString("TipoZonaHoraria_Etc_GMT_MAS_12", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Etc/GMT+2.
        /// </summary>
        public static string TipoZonaHoraria_Etc_GMT_MAS_2 {
            get {
                return ResourceManager.GetString("TipoZonaHoraria_Etc_GMT_MAS_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Etc/GMT+3.
        /// </summary>
        public static string TipoZonaHoraria_Etc_GMT_MAS_3 {
            get {
                return ResourceManager.GetString("TipoZonaHoraria_Etc_GMT_MAS_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Etc/GMT+4.
        /// </summary>
        public static string TipoZonaHoraria_Etc_GMT_MAS_4 {
            get {
                return ResourceManager.GetString("TipoZonaHoraria_Etc_GMT_MAS_4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Etc/GMT+5.
        /// </summary>
        public static string TipoZonaHoraria_Etc_GMT_MAS_5 {
            get {
                return ResourceManager.GetString("TipoZonaHoraria_Etc_GMT_MAS_5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Etc/GMT+6.
        /// </summary>
        public static string TipoZonaHoraria_Etc_GMT_MAS_6 {
            get {
                return ResourceManager.GetString("TipoZonaHoraria_Etc_GMT_MAS_6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Etc/GMT+7.
        /// </summary>
        public static string TipoZonaHoraria_Etc_GMT_MAS_7 {
            get {
                return ResourceManager.GetString("TipoZonaHoraria_Etc_GMT_MAS_7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Etc/GMT+8.
        /// </summary>
        public static string TipoZonaHoraria_Etc_GMT_MAS_8 {
            get {
                return ResourceManager.GetString("TipoZonaHoraria_Etc_GMT_MAS_8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Etc/GMT+9.
        /// </summary>
        public static string TipoZonaHoraria_Etc_GMT_MAS_9 {
            get {
                return ResourceManager.GetString("TipoZonaHoraria_Etc_GMT_MAS_9", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Etc/GMT-0.
        /// </summary>
        public static string TipoZonaHoraria_Etc_GMT_MENOS_0 {
            get {
                return ResourceManager.GetString("TipoZonaHoraria_Etc_GMT_MENOS_0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Etc/GMT-1.
        /// </summary>
        public static string TipoZonaHoraria_Etc_GMT_MENOS_1 {
            get {
                return ResourceManager.GetString("TipoZonaHoraria_Etc_GMT_MENOS_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Etc/GMT-10.
        /// </summary>
        public static string TipoZonaHoraria_Etc_GMT_MENOS_10 {
            get {
                return ResourceManager.GetString("TipoZonaHoraria_Etc_GMT_MENOS_10", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Etc/GMT-11.
        /// </summary>
        public static string TipoZonaHoraria_Etc_GMT_MENOS_11 {
            get {
                return ResourceManager.GetString("TipoZonaHoraria_Etc_GMT_MENOS_11", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Etc/GMT-12.
        /// </summary>
        public static string TipoZonaHoraria_Etc_GMT_MENOS_12 {
            get {
                return ResourceManager.GetString("TipoZonaHoraria_Etc_GMT_MENOS_12", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Etc/GMT-13.
        /// </summary>
        public static string TipoZonaHoraria_Etc_GMT_MENOS_13 {
            get {
                return ResourceManager.GetString("TipoZonaHoraria_Etc_GMT_MENOS_13", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Etc/GMT-14.
        /// </summary>
        public static string TipoZonaHoraria_Etc_GMT_MENOS_14 {
            get {
                return ResourceManager.GetString("TipoZonaHoraria_Etc_GMT_MENOS_14", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Etc/GMT-2.
        /// </summary>
        public static string TipoZonaHoraria_Etc_GMT_MENOS_2 {
            get {
                return ResourceManager.GetString("TipoZonaHoraria_Etc_GMT_MENOS_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Etc/GMT-3.
        /// </summary>
        public static string TipoZonaHoraria_Etc_GMT_MENOS_3 {
            get {
                return ResourceManager.GetString("TipoZonaHoraria_Etc_GMT_MENOS_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Etc/GMT-4.
        /// </summary>
        public static string TipoZonaHoraria_Etc_GMT_MENOS_4 {
            get {
                return ResourceManager.GetString("TipoZonaHoraria_Etc_GMT_MENOS_4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Etc/GMT-5.
        /// </summary>
        public static string TipoZonaHoraria_Etc_GMT_MENOS_5 {
            get {
                return ResourceManager.GetString("TipoZonaHoraria_Etc_GMT_MENOS_5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Etc/GMT-6.
        /// </summary>
        public static string TipoZonaHoraria_Etc_GMT_MENOS_6 {
            get {
                return ResourceManager.GetString("TipoZonaHoraria_Etc_GMT_MENOS_6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Etc/GMT-7.
        /// </summary>
        public static string TipoZonaHoraria_Etc_GMT_MENOS_7 {
            get {
                return ResourceManager.GetString("TipoZonaHoraria_Etc_GMT_MENOS_7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Etc/GMT-8.
        /// </summary>
        public static string TipoZonaHoraria_Etc_GMT_MENOS_8 {
            get {
                return ResourceManager.GetString("TipoZonaHoraria_Etc_GMT_MENOS_8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Etc/GMT-9.
        /// </summary>
        public static string TipoZonaHoraria_Etc_GMT_MENOS_9 {
            get {
                return ResourceManager.GetString("TipoZonaHoraria_Etc_GMT_MENOS_9", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Etc/GMT0.
        /// </summary>
        public static string TipoZonaHoraria_Etc_GMT0 {
            get {
                return ResourceManager.GetString("TipoZonaHoraria_Etc_GMT0", resourceCulture);
            }
        }
    }
}
