using System;
using static PelveBex.GestorClase;

namespace BellaTix.ConfiguracionRecursosXML
{
    /// <summary>
    /// Tipo de zona horaria
    /// </summary>
    [TagParametro(3)]
    [Flags]
    public enum TipoZonaHoraria
    {
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Africa/Abidjan")]
        Africa_Abidjan,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Africa/Accra")]
        Africa_Accra,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Africa/Addis_Ababa")]
        Africa_Addis_Ababa,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Africa/Algiers")]
        Africa_Algiers,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Africa/Asmara")]
        Africa_Asmara,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Africa/Asmera")]
        Africa_Asmera,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Africa/Bamako")]
        Africa_Bamako,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Africa/Bangui")]
        Africa_Bangui,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Africa/Banjul")]
        Africa_Banjul,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Africa/Bissau")]
        Africa_Bissau,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Africa/Blantyre")]
        Africa_Blantyre,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Africa/Brazzaville")]
        Africa_Brazzaville,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Africa/Bujumbura")]
        Africa_Bujumbura,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Africa/Cairo")]
        Africa_Cairo,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Africa/Casablanca")]
        Africa_Casablanca,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Africa/Ceuta")]
        Africa_Ceuta,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Africa/Conakry")]
        Africa_Conakry,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Africa/Conakry")]
        Africa_Dakar,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Africa/Dar_es_Salaam")]
        Africa_Dar_es_Salaam,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Africa/Djibouti")]
        Africa_Djibouti,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Africa/Douala")]
        Africa_Douala,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Africa/El_Aaiun")]
        Africa_El_Aaiun,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Africa/Freetown")]
        Africa_Freetown,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Africa/Gaborone")]
        Africa_Gaborone,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Africa/Harare")]
        Africa_Harare,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Africa/Johannesburg")]
        Africa_Johannesburg,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Africa/Juba")]
        Africa_Juba,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Africa/Kampala")]
        Africa_Kampala,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Africa/Khartoum")]
        Africa_Khartoum,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Africa/Kigali")]
        Africa_Kigali,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Africa/Kinshasa")]
        Africa_Kinshasa,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Africa/Lagos")]
        Africa_Lagos,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Africa/Libreville")]
        Africa_Libreville,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Africa/Lome")]
        Africa_Lome,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Africa/Luanda")]
        Africa_Luanda,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Africa/Lubumbashi")]
        Africa_Lubumbashi,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Africa/Lusaka")]
        Africa_Lusaka,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Africa/Malabo")]
        Africa_Malabo,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Africa/Maputo")]
        Africa_Maputo,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Africa/Maseru")]
        Africa_Maseru,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Africa/Mbabane")]
        Africa_Mbabane,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Africa/Mogadishu")]
        Africa_Mogadishu,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Africa/Monrovia")]
        Africa_Monrovia,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Africa/Nairobi")]
        Africa_Nairobi,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Africa/Ndjamena")]
        Africa_Ndjamena,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Africa/Niamey")]
        Africa_Niamey,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Africa/Nouakchott")]
        Africa_Nouakchott,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Africa/Ouagadougou")]
        Africa_Ouagadougou,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Africa/Porto-Novo")]
        Africa_Porto_Novo,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Africa/Sao_Tome")]
        Africa_Sao_Tome,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Africa/Timbuktu")]
        Africa_Timbuktu,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Africa/Tripoli")]
        Africa_Tripoli,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Africa/Tunis")]
        Africa_Tunis,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Africa/Windhoek")]
        Africa_Windhoek,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("America/Adak")]
        America_Adak,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("America/Anchorage")]
        America_Anchorage,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("America/Anguilla")]
        America_Anguilla,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("America/Antigua")]
        America_Antigua,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("America/Araguaina")]
        America_Araguaina,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("America/Aruba")]
        America_Aruba,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("America/Asuncion")]
        America_Asuncion,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("America/Atikokan")]
        America_Atikokan,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("America/Atka")]
        America_Atka,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("America/Bahia")]
        America_Bahia,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("America/Barbados")]
        America_Barbados,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("America/Belem")]
        America_Belem,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("America/Belize")]
        America_Belize,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("America/Blanc-Sablon")]
        America_Blanc_Sablon,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("America/Boa_Vista")]
        America_Boa_Vista,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("America/Bogota")]
        America_Bogota,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("America/Boise")]
        America_Boise,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("America/Buenos_Aires")]
        America_Buenos_Aires,

        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("America/Campo_Grande")]
        America_Campo_Grande,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("America/Cancun")]
        America_Cancun,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("America/Caracas")]
        America_Caracas,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("America/Catamarca")]
        America_Catamarca,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("America/Cayenne")]
        America_Cayenne,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("America/Cayman")]
        America_Cayman,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("America/Chicago")]
        America_Chicago,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("America/Chihuahua")]
        America_Chihuahua,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("America/Cordoba")]
        America_Cordoba,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("America/Costa_Rica")]
        America_Costa_Rica,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("America/Creston")]
        America_Creston,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("America/Cuiaba")]
        America_Cuiaba,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("America/Curacao")]
        America_Curacao,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("America/Danmarkshavn")]
        America_Danmarkshavn,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("America/Dawson")]
        America_Dawson,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("America/Dawson_Creek")]
        America_Dawson_Creek,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("America/Denver")]
        America_Denver,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("America/Detroit")]
        America_Detroit,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("America/Dominica")]
        America_Dominica,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("America/Edmonton")]
        America_Edmonton,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("America/Eirunepe")]
        America_Eirunepe,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("America/El_Salvador")]
        America_El_Salvador,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("America/Ensenada")]
        America_Ensenada,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("America/Fortaleza")]
        America_Fortaleza,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("America/Fort_Wayne")]
        America_Fort_Wayne,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("America/Glace_Bay")]
        America_Glace_Bay,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("America/Godthab")]
        America_Godthab,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("America/Goose_Bay")]
        America_Goose_Bay,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("America/Grand_Turk")]
        America_Grand_Turk,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("America/Grenada")]
        America_Grenada,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("America/Guadeloupe")]
        America_Guadeloupe,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("America/Guatemala")]
        America_Guatemala,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("America/Guayaquil")]
        America_Guayaquil,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("America/Guyana")]
        America_Guyana,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("America/Halifax")]
        America_Halifax,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("America/Havana")]
        America_Havana,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("America/Hermosillo")]
        America_Hermosillo,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("America/Indiana/Knox")]
        America_Indiana_Knox,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("America/Indianapolis")]
        America_Indianapolis,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("America/Inuvik")]
        America_Inuvik,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("America/Iqaluit")]
        America_Iqaluit,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("America/Jamaica")]
        America_Jamaica,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("America/Jujuy")]
        America_Jujuy,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("America/Juneau")]
        America_Juneau,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("America/Knox_IN")]
        America_Knox_IN,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("America/Kralendijk")]
        America_Kralendijk,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("America/La_Paz")]
        America_La_Paz,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("America/Lima")]
        America_Lima,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("America/Los_Angeles")]
        America_Los_Angeles,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("America/Louisville")]
        America_Louisville,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("America/Maceio")]
        America_Maceio,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("America/Managua")]
        America_Managua,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("America/Manaus")]
        America_Manaus,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("America/Marigot")]
        America_Marigot,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("America/Martinique")]
        America_Martinique,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("America/Matamoros")]
        America_Matamoros,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("America/Mazatlan")]
        America_Mazatlan,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("America/Mendoza")]
        America_Mendoza,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("America/Menominee")]
        America_Menominee,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("America/Merida")]
        America_Merida,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("America/Metlakatla")]
        America_Metlakatla,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("America/Mexico_City")]
        America_Mexico_City,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("America/Miquelon")]
        America_Miquelon,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("America/Moncton")]
        America_Moncton,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("America/Monterrey")]
        America_Monterrey,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("America/Montevideo")]
        America_Montevideo,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("America/Montreal")]
        America_Montreal,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("America/Montserrat")]
        America_Montserrat,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("America/Nassau")]
        America_Nassau,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("America/New_York")]
        America_New_York,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("America/Nipigon")]
        America_Nipigon,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("America/Nome")]
        America_Nome,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("America/Noronha")]
        America_Noronha,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("America/Ojinaga")]
        America_Ojinaga,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("America/Panama")]
        America_Panama,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("America/Pangnirtung")]
        America_Pangnirtung,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("America/Paramaribo")]
        America_Paramaribo,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("America/Phoenix")]
        America_Phoenix,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("America/Porto_Acre")]
        America_Porto_Acre,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("America/Porto_Velho")]
        America_Porto_Velho,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("America/Puerto_Rico")]
        America_Puerto_Rico,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("America/Rainy_River")]
        America_Rainy_River,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("America/Rankin_Inlet")]
        America_Rankin_Inlet,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("America/Recife")]
        America_Recife,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("America/Regina")]
        America_Regina,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("America/Resolute")]
        America_Resolute,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("America/Rio_Branco")]
        America_Rio_Branco,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("America/Rosario")]
        America_Rosario,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("America/Santarem")]
        America_Santarem,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("America/Santa_Isabel")]
        America_Santa_Isabel,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("America/Santiago")]
        America_Santiago,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("America/Sao_Paulo")]
        America_Sao_Paulo,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("America/Scoresbysund")]
        America_Scoresbysund,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("America/Shiprock")]
        America_Shiprock,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("America/Sitka")]
        America_Sitka,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("America/St_Johns")]
        America_St_Johns,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("America/St_Kitts")]
        America_St_Kitts,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("America/St_Lucia")]
        America_St_Lucia,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("America/St_Thomas")]
        America_St_Thomas,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("America/St_Vincent")]
        America_St_Vincent,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("America/Tegucigalpa")]
        America_Tegucigalpa,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("America/Thule")]
        America_Thule,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("America/Thunder_Bay")]
        America_Thunder_Bay,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("America/Tijuana")]
        America_Tijuana,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("America/Toronto")]
        America_Toronto,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("America/Tortola")]
        America_Tortola,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("America/Vancouver")]
        America_Vancouver,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("America/Virgin")]
        America_Virgin,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("America/Whitehorse")]
        America_Whitehorse,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("America/Winnipeg")]
        America_Winnipeg,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("America/Yakutat")]
        America_Yakutat,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("America/Yellowknife")]
        America_Yellowknife,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Asia/Aden")]
        Asia_Aden,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Asia/Almaty")]
        Asia_Almaty,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Asia/Amman")]
        Asia_Amman,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Asia/Anadyr")]
        Asia_Anadyr,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Asia/Aqtau")]
        Asia_Aqtau,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Asia/Aqtobe")]
        Asia_Aqtobe,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Asia/Ashgabat")]
        Asia_Ashgabat,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Asia/Ashkhabad")]
        Asia_Ashkhabad,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Asia/Baghdad")]
        Asia_Baghdad,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Asia/Bahrain")]
        Asia_Bahrain,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Asia/Baku")]
        Asia_Baku,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Asia/Bangkok")]
        Asia_Bangkok,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Asia/Beirut")]
        Asia_Beirut,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Asia/Bishkek")]
        Asia_Bishkek,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Asia/Brunei")]
        Asia_Brunei,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Asia/Calcutta")]
        Asia_Calcutta,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Asia/Choibalsan")]
        Asia_Choibalsan,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Asia/Chongqing")]
        Asia_Chongqing,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Asia/Chungking")]
        Asia_Chungking,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Asia/Colombo")]
        Asia_Colombo,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Asia/Dacca")]
        Asia_Dacca,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Asia/Damascus")]
        Asia_Damascus,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Asia/Dhaka")]
        Asia_Dhaka,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Asia/Dili")]
        Asia_Dili,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Asia/Dubai")]
        Asia_Dubai,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Asia/Dushanbe")]
        Asia_Dushanbe,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Asia/Gaza")]
        Asia_Gaza,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Asia/Harbin")]
        Asia_Harbin,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Asia/Hebron")]
        Asia_Hebron,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Asia/Hong_Kong")]
        Asia_Hong_Kong,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Asia/Hovd")]
        Asia_Hovd,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Asia/Ho_Chi_Minh")]
        Asia_Ho_Chi_Minh,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Asia/Irkutsk")]
        Asia_Irkutsk,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Asia/Istanbul")]
        Asia_Istanbul,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Asia/Jakarta")]
        Asia_Jakarta,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Asia/Jayapura")]
        Asia_Jayapura,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Asia/Jerusalem")]
        Asia_Jerusalem,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Asia/Kabul")]
        Asia_Kabul,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Asia/Kamchatka")]
        Asia_Kamchatka,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Asia/Karachi")]
        Asia_Karachi,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Asia/Kashgar")]
        Asia_Kashgar,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Asia/Kathmandu")]
        Asia_Kathmandu,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Asia/Katmandu")]
        Asia_Katmandu,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Asia/Kolkata")]
        Asia_Kolkata,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Asia/Krasnoyarsk")]
        Asia_Krasnoyarsk,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Asia/Kuala_Lumpur")]
        Asia_Kuala_Lumpur,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Asia/Kuching")]
        Asia_Kuching,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Asia/Kuwait")]
        Asia_Kuwait,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Asia/Macao")]
        Asia_Macao,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Asia/Macau")]
        Asia_Macau,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Asia/Magadan")]
        Asia_Magadan,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Asia/Makassar")]
        Asia_Makassar,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Asia/Manila")]
        Asia_Manila,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Asia/Muscat")]
        Asia_Muscat,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Asia/Nicosia")]
        Asia_Nicosia,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Asia/Novokuznetsk")]
        Asia_Novokuznetsk,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Asia/Novosibirsk")]
        Asia_Novosibirsk,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Asia/Omsk")]
        Asia_Omsk,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Asia/Oral")]
        Asia_Oral,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Asia/Phnom_Penh")]
        Asia_Phnom_Penh,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Asia/Pontianak")]
        Asia_Pontianak,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Asia/Pyongyang")]
        Asia_Pyongyang,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Asia/Qatar")]
        Asia_Qatar,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Asia/Qyzylorda")]
        Asia_Qyzylorda,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Asia/Rangoon")]
        Asia_Rangoon,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Asia/Riyadh")]
        Asia_Riyadh,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Asia/Riyadh87")]
        Asia_Riyadh87,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Asia/Riyadh88")]
        Asia_Riyadh88,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Asia/Riyadh89")]
        Asia_Riyadh89,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Asia/Saigon")]
        Asia_Saigon,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Asia/Sakhalin")]
        Asia_Sakhalin,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Asia/Samarkand")]
        Asia_Samarkand,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Asia/Seoul")]
        Asia_Seoul,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Asia/Shanghai")]
        Asia_Shanghai,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Asia/Singapore")]
        Asia_Singapore,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Asia/Taipei")]
        Asia_Taipei,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Asia/Tashkent")]
        Asia_Tashkent,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Asia/Tbilisi")]
        Asia_Tbilisi,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Asia/Tehran")]
        Asia_Tehran,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Asia/Tel_Aviv")]
        Asia_Tel_Aviv,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Asia/Thimbu")]
        Asia_Thimbu,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Asia/Thimphu")]
        Asia_Thimphu,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Asia/Tokyo")]
        Asia_Tokyo,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Asia/Ujung_Pandang")]
        Asia_Ujung_Pandang,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Asia/Ulaanbaatar")]
        Asia_Ulaanbaatar,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Asia/Ulan_Bator")]
        Asia_Ulan_Bator,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Asia/Urumqi")]
        Asia_Urumqi,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Asia/Vientiane")]
        Asia_Vientiane,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Asia/Vladivostok")]
        Asia_Vladivostok,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Asia/Yakutsk")]
        Asia_Yakutsk,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Asia/Yekaterinburg")]
        Asia_Yekaterinburg,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Asia/Yerevan")]
        Asia_Yerevan,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Atlantic/Azores")]
        Atlantic_Azores,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Atlantic/Bermuda")]
        Atlantic_Bermuda,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Atlantic/Canary")]
        Atlantic_Canary,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Atlantic/Cape_Verde")]
        Atlantic_Cape_Verde,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Atlantic/Faeroe")]
        Atlantic_Faeroe,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Atlantic/Faroe")]
        Atlantic_Faroe,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Atlantic/Jan_Mayen")]
        Atlantic_Jan_Mayen,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Atlantic/Madeira")]
        Atlantic_Madeira,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Atlantic/Reykjavik")]
        Atlantic_Reykjavik,

        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Atlantic/Stanley")]
        Atlantic_Stanley,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Atlantic/St_Helena")]
        Atlantic_St_Helena,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Australia/Adelaide")]
        Australia_Adelaide,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Australia/Brisbane")]
        Australia_Brisbane,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Australia/Darwin")]
        Australia_Darwin,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Australia/Sydney")]
        Australia_Sydney,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Brazil/Acre")]
        Brazil_Acre,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Brazil/DeNoronha")]
        Brazil_DeNoronha,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Brazil/East")]
        Brazil_East,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Brazil/West")]
        Brazil_West,

        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Canada/Atlantic")]
        Canada_Atlantic,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Canada/Central")]
        Canada_Central,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Canada/Eastern")]
        Canada_Eastern,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Canada/Mountain")]
        Canada_Mountain,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Canada/Newfoundland")]
        Canada_Newfoundland,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Canada/Pacific")]
        Canada_Pacific,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Canada/Saskatchewan")]
        Canada_Saskatchewan,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Canada/Yukon")]
        Canada_Yukon,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("CET")]
        CET,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Chile/Continental")]
        Chile_Continental,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Chile/EasterIsland")]
        Chile_EasterIsland,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("CST6CDT")]
        CST6CDT,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("EET")]
        EET,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("EST")]
        EST,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("EST5EDT")]
        EST5EDT,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Etc/GMT")]
        Etc_GMT,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Etc/GMT+0")]
        Etc_GMT_MAS_0,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Etc/GMT+1")]
        Etc_GMT_MAS_1,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Etc/GMT+10")]
        Etc_GMT_MAS_10,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Etc/GMT+11")]
        Etc_GMT_MAS_11,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Etc/GMT+12")]
        Etc_GMT_MAS_12,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Etc/GMT+2")]
        Etc_GMT_MAS_2,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Etc/GMT+3")]
        Etc_GMT_MAS_3,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Etc/GMT+4")]
        Etc_GMT_MAS_4,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Etc/GMT+5")]
        Etc_GMT_MAS_5,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Etc/GMT+6")]
        Etc_GMT_MAS_6,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Etc/GMT+7")]
        Etc_GMT_MAS_7,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Etc/GMT+8")]
        Etc_GMT_MAS_8,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Etc/GMT+9")]
        Etc_GMT_MAS_9,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Etc/GMT-0")]
        Etc_GMT_MENOS_0,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Etc/GMT-1")]
        Etc_GMT_MENOS_1,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Etc/GMT-10")]
        Etc_GMT_MENOS_10,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Etc/GMT-11")]
        Etc_GMT_MENOS_11,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Etc/GMT-12")]
        Etc_GMT_MENOS_12,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Etc/GMT-13")]
        Etc_GMT_MENOS_13,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Etc/GMT-14")]
        Etc_GMT_MENOS_14,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Etc/GMT-2")]
        Etc_GMT_MENOS_2,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Etc/GMT-3")]
        Etc_GMT_MENOS_3,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Etc/GMT-4")]
        Etc_GMT_MENOS_4,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Etc/GMT-5")]
        Etc_GMT_MENOS_5,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Etc/GMT-6")]
        Etc_GMT_MENOS_6,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Etc/GMT-7")]
        Etc_GMT_MENOS_7,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Etc/GMT-8")]
        Etc_GMT_MENOS_8,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Etc/GMT-9")]
        Etc_GMT_MENOS_9,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Etc/GMT0")]
        Etc_GMT0,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Etc/Greenwich")]
        Etc_Greenwich,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Etc/UCT")]
        Etc_UCT,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Etc/Universal")]
        Etc_Universal,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Etc/UTC")]
        Etc_UTC,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Etc/Zulu")]
        Etc_Zulu,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Europe/Amsterdam")]
        Europe_Amsterdam,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Europe/Andorra")]
        Europe_Andorra,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Europe/Athens")]
        Europe_Athens,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Europe/Belfast")]
        Europe_Belfast,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Europe/Belgrade")]
        Europe_Belgrade,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Europe/Berlin")]
        Europe_Berlin,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Europe/Bratislava")]
        Europe_Bratislava,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Europe/Brussels")]
        Europe_Brussels,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Europe/Bucharest")]
        Europe_Bucharest,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Europe/Budapest")]
        Europe_Budapest,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Europe/Chisinau")]
        Europe_Chisinau,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Europe/Copenhagen")]
        Europe_Copenhagen,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Europe/Dublin")]
        Europe_Dublin,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Europe/Gibraltar")]
        Europe_Gibraltar,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Europe/Guernsey")]
        Europe_Guernsey,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Europe/Helsinki")]
        Europe_Helsinki,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Europe/Isle_of_Man")]
        Europe_Isle_of_Man,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Europe/Istanbul")]
        Europe_Istanbul,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Europe/Jersey")]
        Europe_Jersey,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Europe/Kaliningrad")]
        Europe_Kaliningrad,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Europe/Kiev")]
        Europe_Kiev,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Europe/Lisbon")]
        Europe_Lisbon,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Europe/Ljubljana")]
        Europe_Ljubljana,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Europe/London")]
        Europe_London,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Europe/Luxembourg")]
        Europe_Luxembourg,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Europe/Madrid")]
        Europe_Madrid,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Europe/Malta")]
        Europe_Malta,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Europe/Mariehamn")]
        Europe_Mariehamn,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Europe/Minsk")]
        Europe_Minsk,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Europe/Monaco")]
        Europe_Monaco,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Europe/Moscow")]
        Europe_Moscow,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Europe/Nicosia")]
        Europe_Nicosia,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Europe/Oslo")]
        Europe_Oslo,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Europe/Paris")]
        Europe_Paris,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Europe/Podgorica")]
        Europe_Podgorica,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Europe/Prague")]
        Europe_Prague,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Europe/Riga")]
        Europe_Riga,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Europe/Rome")]
        Europe_Rome,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Europe/Samara")]
        Europe_Samara,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Europe/San_Marino")]
        Europe_San_Marino,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Europe/Sarajevo")]
        Europe_Sarajevo,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Europe/Simferopol")]
        Europe_Simferopol,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Europe/Skopje")]
        Europe_Skopje,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Europe/Sofia")]
        Europe_Sofia,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Europe/Stockholm")]
        Europe_Stockholm,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Europe/Tallinn")]
        Europe_Tallinn,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Europe/Tirane")]
        Europe_Tirane,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Europe/Tiraspol")]
        Europe_Tiraspol,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Europe/Uzhgorod")]
        Europe_Uzhgorod,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Europe/Vaduz")]
        Europe_Vaduz,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Europe/Vatican")]
        Europe_Vatican,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Europe/Vienna")]
        Europe_Vienna,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Europe/Vilnius")]
        Europe_Vilnius,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Europe/Volgograd")]
        Europe_Volgograd,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Europe/Warsaw")]
        Europe_Warsaw,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Europe/Zagreb")]
        Europe_Zagreb,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Europe/Zaporozhye")]
        Europe_Zaporozhye,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Europe/Zurich")]
        Europe_Zurich,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("GB")]
        GB,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("GMT")]
        GMT,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("GMT+0")]
        GMT_MAS_0,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("GMT-0")]
        GMT_MENOS_0,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("GMT0")]
        GMT0,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Greenwich")]
        Greenwich,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("HST")]
        HST,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Indian/Antananarivo")]
        Indian_Antananarivo,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Indian/Chagos")]
        Indian_Chagos,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Indian/Christmas")]
        Indian_Christmas,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Indian/Cocos")]
        Indian_Cocos,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Indian/Comoro")]
        Indian_Comoro,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Indian/Kerguelen")]
        Indian_Kerguelen,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Indian/Mahe")]
        Indian_Mahe,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Indian/Maldives")]
        Indian_Maldives,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Indian/Mauritius")]
        Indian_Mauritius,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Indian/Mayotte")]
        Indian_Mayotte,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Indian/Reunion")]
        Indian_Reunion,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("MET")]
        MET,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Mexico/BajaNorte")]
        Mexico_BajaNorte,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Mexico/BajaSur")]
        Mexico_BajaSur,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Mexico/General")]
        Mexico_General,

        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Mideast/Riyadh87")]
        Mideast_Riyadh87,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Mideast/Riyadh88")]
        Mideast_Riyadh88,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Mideast/Riyadh89")]
        Mideast_Riyadh89,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("MST")]
        MST,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("MST7MDT")]
        MST7MDT,

        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("NZ")]
        NZ,

        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("NZ-CHAT")]
        NZ_MENOS_CHAT,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Pacific/Honolulu")]
        Pacific_Honolulu,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Pacific/Noumea")]
        Pacific_Noumea,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("PRC")]
        PRC,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("PST8PDT")]
        PST8PDT,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("ROC")]
        ROC,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("ROK")]
        ROK,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("UCT")]
        UCT,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Universal")]
        Universal,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("US/Alaska")]
        US_Alaska,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("US/Aleutian")]
        US_Aleutian,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("US/Arizona")]
        US_Arizona,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("US/Central")]
        US_Central,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("US/East-Indiana")]
        US_East_MENOS_Indiana,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("US/Eastern")]
        US_Eastern,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("US/Hawaii")]
        US_Hawaii,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("US/Indiana-Starke")]
        US_Indiana_MENOS_Starke,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("US/Michigan")]
        US_Michigan,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("US/Mountain")]
        US_Mountain,
        
        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("US/Pacific")]
        US_Pacific,

        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("US/Samoa")]
        US_Samoa,

        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("UTC")]
        UTC,

        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("W-SU")]
        W_MENOS_SU,

        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("WET")]
        WET,

        /// <summary>
        /// Time zone
        /// </summary>
        [TagParametro("Zulu")]
        Zulu,
    }
}
