/*
 * Holds two fixed XML texts as private static strings on the partial class NX0015: a catalogue of
 * option lists and a set of parameter values. Being private and static, they can be read only from
 * other parts of this same partial class, and every instance shares the same text. Nothing here
 * parses, checks or changes the XML. Any rule about how the two documents relate, such as which
 * parameter uses which option list, must therefore come from the code that reads them. Both
 * strings declare utf-16, which matches a .NET string and suits readers that take the text
 * directly rather than re-encoded bytes.
 */
namespace BellaTix
{
    namespace ConfiguracionRecursosXML
    {
        public partial class NX0015 : Dispositivo_IP
        {
            /// <summary>
            /// Catalogue of option lists, held in a verbatim string so embedded quotes are doubled.
            /// Each ParamEnum pairs a numeric IDEnum with Valor/Texto pairs, where Valor is the
            /// stored value and Texto the label. IDEnum is not contiguous: 18 is absent, so look
            /// lists up by ID, not by position. Each xsi:type marks Valor as an xsd:string, so
            /// values such as "01", "05", "100E" or "10A0" stay text with leading zeros kept. Lists
            /// are ordered by text, not number; list 4 runs 0, 10, 11, 12, 13, 15, 2. The same
            /// Valor may appear in different lists, so it is unique only together with its IDEnum.
            /// </summary>
            private static string _ConfiguracionEnums = @"<?xml version=""1.0"" encoding=""utf-16""?>
<ArrayOfParamEnum>
  <ParamEnum>
    <IDEnum>1</IDEnum>
    <Valores>
      <ParCombo>
        <Valor xmlns:q1=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q1:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">0</Valor>
        <Texto>Normal (N/A)</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q2=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q2:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">1</Valor>
        <Texto>Inversa (N/C)</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q3=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q3:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">2</Valor>
        <Texto>Cambio</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q4=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q4:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">3</Valor>
        <Texto>Desactivada</Texto>
      </ParCombo>
    </Valores>
  </ParamEnum>
  <ParamEnum>
    <IDEnum>2</IDEnum>
    <Valores>
      <ParCombo>
        <Valor xmlns:q5=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q5:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">dhcp</Valor>
        <Texto>Dinámica (DHCP)</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q6=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q6:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">ipFija</Valor>
        <Texto>Estática</Texto>
      </ParCombo>
    </Valores>
  </ParamEnum>
  <ParamEnum>
    <IDEnum>3</IDEnum>
    <Valores>
      <ParCombo>
        <Valor xmlns:q7=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q7:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Africa/Abidjan</Valor>
        <Texto>Africa/Abidjan</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q8=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q8:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Africa/Accra</Valor>
        <Texto>Africa/Accra</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q9=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q9:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Africa/Addis_Ababa</Valor>
        <Texto>Africa/Addis_Ababa</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q10=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q10:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Africa/Algiers</Valor>
        <Texto>Africa/Algiers</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q11=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q11:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Africa/Asmara</Valor>
        <Texto>Africa/Asmara</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q12=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q12:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Africa/Asmera</Valor>
        <Texto>Africa/Asmera</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q13=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q13:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Africa/Bamako</Valor>
        <Texto>Africa/Bamako</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q14=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q14:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Africa/Bangui</Valor>
        <Texto>Africa/Bangui</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q15=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q15:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Africa/Banjul</Valor>
        <Texto>Africa/Banjul</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q16=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q16:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Africa/Bissau</Valor>
        <Texto>Africa/Bissau</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q17=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q17:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Africa/Blantyre</Valor>
        <Texto>Africa/Blantyre</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q18=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q18:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Africa/Brazzaville</Valor>
        <Texto>Africa/Brazzaville</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q19=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q19:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Africa/Bujumbura</Valor>
        <Texto>Africa/Bujumbura</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q20=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q20:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Africa/Cairo</Valor>
        <Texto>Africa/Cairo</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q21=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q21:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Africa/Casablanca</Valor>
        <Texto>Africa/Casablanca</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q22=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q22:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Africa/Ceuta</Valor>
        <Texto>Africa/Ceuta</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q23=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q23:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Africa/Conakry</Valor>
        <Texto>Africa/Conakry</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q24=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q24:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Africa/Dakar</Valor>
        <Texto>Africa/Dakar</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q25=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q25:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Africa/Dar_es_Salaam</Valor>
        <Texto>Africa/Dar_es_Salaam</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q26=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q26:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Africa/Djibouti</Valor>
        <Texto>Africa/Djibouti</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q27=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q27:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Africa/Douala</Valor>
        <Texto>Africa/Douala</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q28=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q28:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Africa/El_Aaiun</Valor>
        <Texto>Africa/El_Aaiun</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q29=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q29:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Africa/Freetown</Valor>
        <Texto>Africa/Freetown</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q30=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q30:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Africa/Gaborone</Valor>
        <Texto>Africa/Gaborone</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q31=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q31:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Africa/Harare</Valor>
        <Texto>Africa/Harare</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q32=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q32:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Africa/Johannesburg</Valor>
        <Texto>Africa/Johannesburg</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q33=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q33:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Africa/Juba</Valor>
        <Texto>Africa/Juba</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q34=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q34:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Africa/Kampala</Valor>
        <Texto>Africa/Kampala</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q35=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q35:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Africa/Khartoum</Valor>
        <Texto>Africa/Khartoum</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q36=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q36:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Africa/Kigali</Valor>
        <Texto>Africa/Kigali</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q37=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q37:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Africa/Kinshasa</Valor>
        <Texto>Africa/Kinshasa</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q38=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q38:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Africa/Lagos</Valor>
        <Texto>Africa/Lagos</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q39=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q39:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Africa/Libreville</Valor>
        <Texto>Africa/Libreville</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q40=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q40:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Africa/Lome</Valor>
        <Texto>Africa/Lome</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q41=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q41:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Africa/Luanda</Valor>
        <Texto>Africa/Luanda</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q42=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q42:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Africa/Lubumbashi</Valor>
        <Texto>Africa/Lubumbashi</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q43=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q43:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Africa/Lusaka</Valor>
        <Texto>Africa/Lusaka</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q44=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q44:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Africa/Malabo</Valor>
        <Texto>Africa/Malabo</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q45=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q45:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Africa/Maputo</Valor>
        <Texto>Africa/Maputo</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q46=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q46:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Africa/Maseru</Valor>
        <Texto>Africa/Maseru</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q47=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q47:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Africa/Mbabane</Valor>
        <Texto>Africa/Mbabane</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q48=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q48:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Africa/Mogadishu</Valor>
        <Texto>Africa/Mogadishu</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q49=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q49:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Africa/Monrovia</Valor>
        <Texto>Africa/Monrovia</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q50=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q50:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Africa/Nairobi</Valor>
        <Texto>Africa/Nairobi</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q51=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q51:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Africa/Ndjamena</Valor>
        <Texto>Africa/Ndjamena</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q52=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q52:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Africa/Niamey</Valor>
        <Texto>Africa/Niamey</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q53=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q53:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Africa/Nouakchott</Valor>
        <Texto>Africa/Nouakchott</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q54=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q54:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Africa/Ouagadougou</Valor>
        <Texto>Africa/Ouagadougou</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q55=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q55:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Africa/Porto-Novo</Valor>
        <Texto>Africa/Porto-Novo</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q56=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q56:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Africa/Sao_Tome</Valor>
        <Texto>Africa/Sao_Tome</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q57=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q57:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Africa/Timbuktu</Valor>
        <Texto>Africa/Timbuktu</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q58=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q58:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Africa/Tripoli</Valor>
        <Texto>Africa/Tripoli</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q59=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q59:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Africa/Tunis</Valor>
        <Texto>Africa/Tunis</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q60=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q60:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Africa/Windhoek</Valor>
        <Texto>Africa/Windhoek</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q61=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q61:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">America/Adak</Valor>
        <Texto>America/Adak</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q62=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q62:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">America/Anchorage</Valor>
        <Texto>America/Anchorage</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q63=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q63:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">America/Anguilla</Valor>
        <Texto>America/Anguilla</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q64=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q64:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">America/Antigua</Valor>
        <Texto>America/Antigua</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q65=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q65:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">America/Araguaina</Valor>
        <Texto>America/Araguaina</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q66=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q66:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">America/Aruba</Valor>
        <Texto>America/Aruba</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q67=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q67:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">America/Asuncion</Valor>
        <Texto>America/Asuncion</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q68=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q68:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">America/Atikokan</Valor>
        <Texto>America/Atikokan</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q69=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q69:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">America/Atka</Valor>
        <Texto>America/Atka</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q70=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q70:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">America/Bahia</Valor>
        <Texto>America/Bahia</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q71=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q71:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">America/Barbados</Valor>
        <Texto>America/Barbados</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q72=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q72:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">America/Belem</Valor>
        <Texto>America/Belem</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q73=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q73:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">America/Belize</Valor>
        <Texto>America/Belize</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q74=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q74:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">America/Blanc-Sablon</Valor>
        <Texto>America/Blanc-Sablon</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q75=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q75:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">America/Boa_Vista</Valor>
        <Texto>America/Boa_Vista</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q76=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q76:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">America/Bogota</Valor>
        <Texto>America/Bogota</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q77=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q77:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">America/Boise</Valor>
        <Texto>America/Boise</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q78=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q78:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">America/Buenos_Aires</Valor>
        <Texto>America/Buenos_Aires</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q79=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q79:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">America/Campo_Grande</Valor>
        <Texto>America/Campo_Grande</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q80=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q80:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">America/Cancun</Valor>
        <Texto>America/Cancun</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q81=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q81:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">America/Caracas</Valor>
        <Texto>America/Caracas</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q82=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q82:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">America/Catamarca</Valor>
        <Texto>America/Catamarca</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q83=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q83:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">America/Cayenne</Valor>
        <Texto>America/Cayenne</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q84=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q84:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">America/Cayman</Valor>
        <Texto>America/Cayman</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q85=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q85:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">America/Chicago</Valor>
        <Texto>America/Chicago</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q86=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q86:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">America/Chihuahua</Valor>
        <Texto>America/Chihuahua</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q87=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q87:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">America/Cordoba</Valor>
        <Texto>America/Cordoba</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q88=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q88:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">America/Costa_Rica</Valor>
        <Texto>America/Costa_Rica</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q89=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q89:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">America/Creston</Valor>
        <Texto>America/Creston</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q90=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q90:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">America/Cuiaba</Valor>
        <Texto>America/Cuiaba</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q91=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q91:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">America/Curacao</Valor>
        <Texto>America/Curacao</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q92=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q92:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">America/Danmarkshavn</Valor>
        <Texto>America/Danmarkshavn</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q93=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q93:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">America/Dawson</Valor>
        <Texto>America/Dawson</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q94=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q94:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">America/Dawson_Creek</Valor>
        <Texto>America/Dawson_Creek</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q95=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q95:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">America/Denver</Valor>
        <Texto>America/Denver</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q96=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q96:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">America/Detroit</Valor>
        <Texto>America/Detroit</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q97=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q97:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">America/Dominica</Valor>
        <Texto>America/Dominica</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q98=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q98:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">America/Edmonton</Valor>
        <Texto>America/Edmonton</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q99=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q99:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">America/Eirunepe</Valor>
        <Texto>America/Eirunepe</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q100=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q100:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">America/El_Salvador</Valor>
        <Texto>America/El_Salvador</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q101=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q101:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">America/Ensenada</Valor>
        <Texto>America/Ensenada</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q102=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q102:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">America/Fortaleza</Valor>
        <Texto>America/Fortaleza</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q103=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q103:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">America/Fort_Wayne</Valor>
        <Texto>America/Fort_Wayne</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q104=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q104:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">America/Glace_Bay</Valor>
        <Texto>America/Glace_Bay</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q105=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q105:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">America/Godthab</Valor>
        <Texto>America/Godthab</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q106=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q106:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">America/Goose_Bay</Valor>
        <Texto>America/Goose_Bay</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q107=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q107:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">America/Grand_Turk</Valor>
        <Texto>America/Grand_Turk</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q108=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q108:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">America/Grenada</Valor>
        <Texto>America/Grenada</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q109=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q109:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">America/Guadeloupe</Valor>
        <Texto>America/Guadeloupe</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q110=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q110:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">America/Guatemala</Valor>
        <Texto>America/Guatemala</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q111=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q111:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">America/Guayaquil</Valor>
        <Texto>America/Guayaquil</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q112=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q112:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">America/Guyana</Valor>
        <Texto>America/Guyana</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q113=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q113:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">America/Halifax</Valor>
        <Texto>America/Halifax</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q114=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q114:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">America/Havana</Valor>
        <Texto>America/Havana</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q115=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q115:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">America/Hermosillo</Valor>
        <Texto>America/Hermosillo</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q116=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q116:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">America/Indiana/Knox</Valor>
        <Texto>America/Indiana/Knox</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q117=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q117:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">America/Indianapolis</Valor>
        <Texto>America/Indianapolis</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q118=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q118:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">America/Inuvik</Valor>
        <Texto>America/Inuvik</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q119=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q119:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">America/Iqaluit</Valor>
        <Texto>America/Iqaluit</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q120=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q120:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">America/Jamaica</Valor>
        <Texto>America/Jamaica</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q121=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q121:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">America/Jujuy</Valor>
        <Texto>America/Jujuy</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q122=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q122:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">America/Juneau</Valor>
        <Texto>America/Juneau</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q123=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q123:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">America/Knox_IN</Valor>
        <Texto>America/Knox_IN</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q124=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q124:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">America/Kralendijk</Valor>
        <Texto>America/Kralendijk</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q125=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q125:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">America/La_Paz</Valor>
        <Texto>America/La_Paz</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q126=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q126:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">America/Lima</Valor>
        <Texto>America/Lima</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q127=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q127:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">America/Los_Angeles</Valor>
        <Texto>America/Los_Angeles</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q128=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q128:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">America/Louisville</Valor>
        <Texto>America/Louisville</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q129=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q129:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">America/Maceio</Valor>
        <Texto>America/Maceio</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q130=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q130:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">America/Managua</Valor>
        <Texto>America/Managua</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q131=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q131:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">America/Manaus</Valor>
        <Texto>America/Manaus</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q132=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q132:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">America/Marigot</Valor>
        <Texto>America/Marigot</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q133=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q133:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">America/Martinique</Valor>
        <Texto>America/Martinique</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q134=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q134:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">America/Matamoros</Valor>
        <Texto>America/Matamoros</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q135=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q135:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">America/Mazatlan</Valor>
        <Texto>America/Mazatlan</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q136=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q136:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">America/Mendoza</Valor>
        <Texto>America/Mendoza</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q137=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q137:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">America/Menominee</Valor>
        <Texto>America/Menominee</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q138=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q138:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">America/Merida</Valor>
        <Texto>America/Merida</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q139=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q139:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">America/Metlakatla</Valor>
        <Texto>America/Metlakatla</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q140=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q140:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">America/Mexico_City</Valor>
        <Texto>America/Mexico_City</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q141=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q141:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">America/Miquelon</Valor>
        <Texto>America/Miquelon</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q142=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q142:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">America/Moncton</Valor>
        <Texto>America/Moncton</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q143=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q143:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">America/Monterrey</Valor>
        <Texto>America/Monterrey</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q144=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q144:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">America/Montevideo</Valor>
        <Texto>America/Montevideo</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q145=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q145:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">America/Montreal</Valor>
        <Texto>America/Montreal</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q146=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q146:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">America/Montserrat</Valor>
        <Texto>America/Montserrat</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q147=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q147:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">America/Nassau</Valor>
        <Texto>America/Nassau</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q148=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q148:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">America/New_York</Valor>
        <Texto>America/New_York</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q149=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q149:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">America/Nipigon</Valor>
        <Texto>America/Nipigon</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q150=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q150:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">America/Nome</Valor>
        <Texto>America/Nome</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q151=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q151:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">America/Noronha</Valor>
        <Texto>America/Noronha</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q152=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q152:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">America/Ojinaga</Valor>
        <Texto>America/Ojinaga</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q153=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q153:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">America/Panama</Valor>
        <Texto>America/Panama</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q154=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q154:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">America/Pangnirtung</Valor>
        <Texto>America/Pangnirtung</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q155=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q155:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">America/Paramaribo</Valor>
        <Texto>America/Paramaribo</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q156=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q156:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">America/Phoenix</Valor>
        <Texto>America/Phoenix</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q157=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q157:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">America/Porto_Acre</Valor>
        <Texto>America/Porto_Acre</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q158=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q158:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">America/Porto_Velho</Valor>
        <Texto>America/Porto_Velho</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q159=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q159:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">America/Puerto_Rico</Valor>
        <Texto>America/Puerto_Rico</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q160=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q160:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">America/Rainy_River</Valor>
        <Texto>America/Rainy_River</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q161=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q161:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">America/Rankin_Inlet</Valor>
        <Texto>America/Rankin_Inlet</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q162=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q162:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">America/Recife</Valor>
        <Texto>America/Recife</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q163=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q163:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">America/Regina</Valor>
        <Texto>America/Regina</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q164=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q164:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">America/Resolute</Valor>
        <Texto>America/Resolute</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q165=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q165:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">America/Rio_Branco</Valor>
        <Texto>America/Rio_Branco</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q166=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q166:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">America/Rosario</Valor>
        <Texto>America/Rosario</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q167=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q167:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">America/Santarem</Valor>
        <Texto>America/Santarem</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q168=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q168:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">America/Santa_Isabel</Valor>
        <Texto>America/Santa_Isabel</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q169=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q169:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">America/Santiago</Valor>
        <Texto>America/Santiago</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q170=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q170:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">America/Sao_Paulo</Valor>
        <Texto>America/Sao_Paulo</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q171=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q171:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">America/Scoresbysund</Valor>
        <Texto>America/Scoresbysund</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q172=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q172:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">America/Shiprock</Valor>
        <Texto>America/Shiprock</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q173=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q173:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">America/Sitka</Valor>
        <Texto>America/Sitka</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q174=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q174:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">America/St_Johns</Valor>
        <Texto>America/St_Johns</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q175=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q175:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">America/St_Kitts</Valor>
        <Texto>America/St_Kitts</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q176=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q176:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">America/St_Lucia</Valor>
        <Texto>America/St_Lucia</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q177=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q177:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">America/St_Thomas</Valor>
        <Texto>America/St_Thomas</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q178=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q178:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">America/St_Vincent</Valor>
        <Texto>America/St_Vincent</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q179=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q179:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">America/Tegucigalpa</Valor>
        <Texto>America/Tegucigalpa</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q180=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q180:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">America/Thule</Valor>
        <Texto>America/Thule</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q181=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q181:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">America/Thunder_Bay</Valor>
        <Texto>America/Thunder_Bay</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q182=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q182:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">America/Tijuana</Valor>
        <Texto>America/Tijuana</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q183=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q183:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">America/Toronto</Valor>
        <Texto>America/Toronto</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q184=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q184:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">America/Tortola</Valor>
        <Texto>America/Tortola</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q185=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q185:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">America/Vancouver</Valor>
        <Texto>America/Vancouver</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q186=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q186:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">America/Virgin</Valor>
        <Texto>America/Virgin</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q187=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q187:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">America/Whitehorse</Valor>
        <Texto>America/Whitehorse</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q188=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q188:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">America/Winnipeg</Valor>
        <Texto>America/Winnipeg</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q189=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q189:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">America/Yakutat</Valor>
        <Texto>America/Yakutat</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q190=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q190:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">America/Yellowknife</Valor>
        <Texto>America/Yellowknife</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q191=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q191:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Asia/Aden</Valor>
        <Texto>Asia/Aden</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q192=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q192:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Asia/Almaty</Valor>
        <Texto>Asia/Almaty</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q193=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q193:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Asia/Amman</Valor>
        <Texto>Asia/Amman</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q194=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q194:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Asia/Anadyr</Valor>
        <Texto>Asia/Anadyr</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q195=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q195:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Asia/Aqtau</Valor>
        <Texto>Asia/Aqtau</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q196=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q196:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Asia/Aqtobe</Valor>
        <Texto>Asia/Aqtobe</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q197=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q197:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Asia/Ashgabat</Valor>
        <Texto>Asia/Ashgabat</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q198=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q198:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Asia/Ashkhabad</Valor>
        <Texto>Asia/Ashkhabad</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q199=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q199:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Asia/Baghdad</Valor>
        <Texto>Asia/Baghdad</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q200=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q200:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Asia/Bahrain</Valor>
        <Texto>Asia/Bahrain</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q201=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q201:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Asia/Baku</Valor>
        <Texto>Asia/Baku</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q202=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q202:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Asia/Bangkok</Valor>
        <Texto>Asia/Bangkok</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q203=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q203:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Asia/Beirut</Valor>
        <Texto>Asia/Beirut</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q204=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q204:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Asia/Bishkek</Valor>
        <Texto>Asia/Bishkek</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q205=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q205:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Asia/Brunei</Valor>
        <Texto>Asia/Brunei</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q206=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q206:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Asia/Calcutta</Valor>
        <Texto>Asia/Calcutta</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q207=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q207:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Asia/Choibalsan</Valor>
        <Texto>Asia/Choibalsan</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q208=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q208:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Asia/Chongqing</Valor>
        <Texto>Asia/Chongqing</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q209=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q209:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Asia/Chungking</Valor>
        <Texto>Asia/Chungking</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q210=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q210:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Asia/Colombo</Valor>
        <Texto>Asia/Colombo</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q211=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q211:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Asia/Dacca</Valor>
        <Texto>Asia/Dacca</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q212=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q212:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Asia/Damascus</Valor>
        <Texto>Asia/Damascus</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q213=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q213:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Asia/Dhaka</Valor>
        <Texto>Asia/Dhaka</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q214=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q214:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Asia/Dili</Valor>
        <Texto>Asia/Dili</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q215=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q215:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Asia/Dubai</Valor>
        <Texto>Asia/Dubai</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q216=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q216:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Asia/Dushanbe</Valor>
        <Texto>Asia/Dushanbe</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q217=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q217:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Asia/Gaza</Valor>
        <Texto>Asia/Gaza</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q218=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q218:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Asia/Harbin</Valor>
        <Texto>Asia/Harbin</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q219=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q219:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Asia/Hebron</Valor>
        <Texto>Asia/Hebron</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q220=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q220:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Asia/Hong_Kong</Valor>
        <Texto>Asia/Hong_Kong</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q221=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q221:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Asia/Hovd</Valor>
        <Texto>Asia/Hovd</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q222=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q222:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Asia/Ho_Chi_Minh</Valor>
        <Texto>Asia/Ho_Chi_Minh</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q223=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q223:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Asia/Irkutsk</Valor>
        <Texto>Asia/Irkutsk</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q224=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q224:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Asia/Istanbul</Valor>
        <Texto>Asia/Istanbul</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q225=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q225:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Asia/Jakarta</Valor>
        <Texto>Asia/Jakarta</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q226=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q226:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Asia/Jayapura</Valor>
        <Texto>Asia/Jayapura</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q227=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q227:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Asia/Jerusalem</Valor>
        <Texto>Asia/Jerusalem</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q228=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q228:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Asia/Kabul</Valor>
        <Texto>Asia/Kabul</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q229=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q229:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Asia/Kamchatka</Valor>
        <Texto>Asia/Kamchatka</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q230=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q230:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Asia/Karachi</Valor>
        <Texto>Asia/Karachi</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q231=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q231:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Asia/Kashgar</Valor>
        <Texto>Asia/Kashgar</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q232=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q232:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Asia/Kathmandu</Valor>
        <Texto>Asia/Kathmandu</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q233=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q233:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Asia/Katmandu</Valor>
        <Texto>Asia/Katmandu</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q234=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q234:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Asia/Kolkata</Valor>
        <Texto>Asia/Kolkata</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q235=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q235:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Asia/Krasnoyarsk</Valor>
        <Texto>Asia/Krasnoyarsk</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q236=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q236:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Asia/Kuala_Lumpur</Valor>
        <Texto>Asia/Kuala_Lumpur</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q237=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q237:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Asia/Kuching</Valor>
        <Texto>Asia/Kuching</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q238=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q238:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Asia/Kuwait</Valor>
        <Texto>Asia/Kuwait</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q239=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q239:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Asia/Macao</Valor>
        <Texto>Asia/Macao</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q240=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q240:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Asia/Macau</Valor>
        <Texto>Asia/Macau</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q241=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q241:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Asia/Magadan</Valor>
        <Texto>Asia/Magadan</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q242=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q242:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Asia/Makassar</Valor>
        <Texto>Asia/Makassar</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q243=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q243:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Asia/Manila</Valor>
        <Texto>Asia/Manila</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q244=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q244:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Asia/Muscat</Valor>
        <Texto>Asia/Muscat</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q245=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q245:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Asia/Nicosia</Valor>
        <Texto>Asia/Nicosia</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q246=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q246:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Asia/Novokuznetsk</Valor>
        <Texto>Asia/Novokuznetsk</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q247=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q247:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Asia/Novosibirsk</Valor>
        <Texto>Asia/Novosibirsk</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q248=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q248:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Asia/Omsk</Valor>
        <Texto>Asia/Omsk</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q249=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q249:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Asia/Oral</Valor>
        <Texto>Asia/Oral</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q250=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q250:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Asia/Phnom_Penh</Valor>
        <Texto>Asia/Phnom_Penh</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q251=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q251:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Asia/Pontianak</Valor>
        <Texto>Asia/Pontianak</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q252=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q252:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Asia/Pyongyang</Valor>
        <Texto>Asia/Pyongyang</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q253=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q253:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Asia/Qatar</Valor>
        <Texto>Asia/Qatar</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q254=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q254:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Asia/Qyzylorda</Valor>
        <Texto>Asia/Qyzylorda</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q255=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q255:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Asia/Rangoon</Valor>
        <Texto>Asia/Rangoon</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q256=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q256:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Asia/Riyadh</Valor>
        <Texto>Asia/Riyadh</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q257=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q257:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Asia/Riyadh87</Valor>
        <Texto>Asia/Riyadh87</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q258=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q258:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Asia/Riyadh88</Valor>
        <Texto>Asia/Riyadh88</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q259=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q259:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Asia/Riyadh89</Valor>
        <Texto>Asia/Riyadh89</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q260=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q260:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Asia/Saigon</Valor>
        <Texto>Asia/Saigon</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q261=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q261:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Asia/Sakhalin</Valor>
        <Texto>Asia/Sakhalin</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q262=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q262:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Asia/Samarkand</Valor>
        <Texto>Asia/Samarkand</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q263=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q263:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Asia/Seoul</Valor>
        <Texto>Asia/Seoul</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q264=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q264:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Asia/Shanghai</Valor>
        <Texto>Asia/Shanghai</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q265=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q265:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Asia/Singapore</Valor>
        <Texto>Asia/Singapore</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q266=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q266:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Asia/Taipei</Valor>
        <Texto>Asia/Taipei</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q267=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q267:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Asia/Tashkent</Valor>
        <Texto>Asia/Tashkent</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q268=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q268:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Asia/Tbilisi</Valor>
        <Texto>Asia/Tbilisi</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q269=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q269:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Asia/Tehran</Valor>
        <Texto>Asia/Tehran</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q270=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q270:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Asia/Tel_Aviv</Valor>
        <Texto>Asia/Tel_Aviv</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q271=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q271:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Asia/Thimbu</Valor>
        <Texto>Asia/Thimbu</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q272=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q272:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Asia/Thimphu</Valor>
        <Texto>Asia/Thimphu</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q273=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q273:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Asia/Tokyo</Valor>
        <Texto>Asia/Tokyo</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q274=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q274:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Asia/Ujung_Pandang</Valor>
        <Texto>Asia/Ujung_Pandang</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q275=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q275:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Asia/Ulaanbaatar</Valor>
        <Texto>Asia/Ulaanbaatar</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q276=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q276:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Asia/Ulan_Bator</Valor>
        <Texto>Asia/Ulan_Bator</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q277=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q277:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Asia/Urumqi</Valor>
        <Texto>Asia/Urumqi</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q278=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q278:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Asia/Vientiane</Valor>
        <Texto>Asia/Vientiane</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q279=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q279:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Asia/Vladivostok</Valor>
        <Texto>Asia/Vladivostok</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q280=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q280:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Asia/Yakutsk</Valor>
        <Texto>Asia/Yakutsk</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q281=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q281:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Asia/Yekaterinburg</Valor>
        <Texto>Asia/Yekaterinburg</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q282=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q282:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Asia/Yerevan</Valor>
        <Texto>Asia/Yerevan</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q283=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q283:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Atlantic/Azores</Valor>
        <Texto>Atlantic/Azores</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q284=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q284:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Atlantic/Bermuda</Valor>
        <Texto>Atlantic/Bermuda</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q285=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q285:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Atlantic/Canary</Valor>
        <Texto>Atlantic/Canary</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q286=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q286:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Atlantic/Cape_Verde</Valor>
        <Texto>Atlantic/Cape_Verde</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q287=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q287:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Atlantic/Faeroe</Valor>
        <Texto>Atlantic/Faeroe</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q288=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q288:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Atlantic/Faroe</Valor>
        <Texto>Atlantic/Faroe</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q289=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q289:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Atlantic/Jan_Mayen</Valor>
        <Texto>Atlantic/Jan_Mayen</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q290=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q290:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Atlantic/Madeira</Valor>
        <Texto>Atlantic/Madeira</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q291=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q291:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Atlantic/Reykjavik</Valor>
        <Texto>Atlantic/Reykjavik</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q292=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q292:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Atlantic/Stanley</Valor>
        <Texto>Atlantic/Stanley</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q293=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q293:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Atlantic/St_Helena</Valor>
        <Texto>Atlantic/St_Helena</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q294=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q294:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Australia/Adelaide</Valor>
        <Texto>Australia/Adelaide</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q295=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q295:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Australia/Brisbane</Valor>
        <Texto>Australia/Brisbane</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q296=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q296:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Australia/Darwin</Valor>
        <Texto>Australia/Darwin</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q297=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q297:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Australia/Sydney</Valor>
        <Texto>Australia/Sydney</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q298=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q298:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Brazil/Acre</Valor>
        <Texto>Brazil/Acre</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q299=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q299:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Brazil/DeNoronha</Valor>
        <Texto>Brazil/DeNoronha</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q300=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q300:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Brazil/East</Valor>
        <Texto>Brazil/East</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q301=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q301:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Brazil/West</Valor>
        <Texto>Brazil/West</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q302=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q302:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Canada/Atlantic</Valor>
        <Texto>Canada/Atlantic</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q303=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q303:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Canada/Central</Valor>
        <Texto>Canada/Central</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q304=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q304:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Canada/Eastern</Valor>
        <Texto>Canada/Eastern</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q305=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q305:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Canada/Mountain</Valor>
        <Texto>Canada/Mountain</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q306=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q306:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Canada/Newfoundland</Valor>
        <Texto>Canada/Newfoundland</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q307=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q307:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Canada/Pacific</Valor>
        <Texto>Canada/Pacific</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q308=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q308:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Canada/Saskatchewan</Valor>
        <Texto>Canada/Saskatchewan</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q309=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q309:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Canada/Yukon</Valor>
        <Texto>Canada/Yukon</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q310=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q310:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">CET</Valor>
        <Texto>CET</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q311=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q311:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Chile/Continental</Valor>
        <Texto>Chile/Continental</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q312=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q312:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Chile/EasterIsland</Valor>
        <Texto>Chile/EasterIsland</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q313=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q313:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">CST6CDT</Valor>
        <Texto>CST6CDT</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q314=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q314:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">EET</Valor>
        <Texto>EET</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q315=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q315:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">EST</Valor>
        <Texto>EST</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q316=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q316:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">EST5EDT</Valor>
        <Texto>EST5EDT</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q317=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q317:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Etc/GMT</Valor>
        <Texto>Etc/GMT</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q318=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q318:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Etc/GMT+0</Valor>
        <Texto>Etc/GMT+0</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q319=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q319:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Etc/GMT+1</Valor>
        <Texto>Etc/GMT+1</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q320=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q320:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Etc/GMT+10</Valor>
        <Texto>Etc/GMT+10</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q321=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q321:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Etc/GMT+11</Valor>
        <Texto>Etc/GMT+11</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q322=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q322:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Etc/GMT+12</Valor>
        <Texto>Etc/GMT+12</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q323=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q323:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Etc/GMT+2</Valor>
        <Texto>Etc/GMT+2</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q324=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q324:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Etc/GMT+3</Valor>
        <Texto>Etc/GMT+3</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q325=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q325:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Etc/GMT+4</Valor>
        <Texto>Etc/GMT+4</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q326=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q326:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Etc/GMT+5</Valor>
        <Texto>Etc/GMT+5</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q327=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q327:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Etc/GMT+6</Valor>
        <Texto>Etc/GMT+6</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q328=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q328:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Etc/GMT+7</Valor>
        <Texto>Etc/GMT+7</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q329=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q329:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Etc/GMT+8</Valor>
        <Texto>Etc/GMT+8</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q330=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q330:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Etc/GMT+9</Valor>
        <Texto>Etc/GMT+9</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q331=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q331:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Etc/GMT-0</Valor>
        <Texto>Etc/GMT-0</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q332=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q332:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Etc/GMT-1</Valor>
        <Texto>Etc/GMT-1</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q333=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q333:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Etc/GMT-10</Valor>
        <Texto>Etc/GMT-10</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q334=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q334:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Etc/GMT-11</Valor>
        <Texto>Etc/GMT-11</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q335=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q335:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Etc/GMT-12</Valor>
        <Texto>Etc/GMT-12</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q336=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q336:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Etc/GMT-13</Valor>
        <Texto>Etc/GMT-13</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q337=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q337:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Etc/GMT-14</Valor>
        <Texto>Etc/GMT-14</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q338=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q338:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Etc/GMT-2</Valor>
        <Texto>Etc/GMT-2</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q339=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q339:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Etc/GMT-3</Valor>
        <Texto>Etc/GMT-3</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q340=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q340:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Etc/GMT-4</Valor>
        <Texto>Etc/GMT-4</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q341=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q341:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Etc/GMT-5</Valor>
        <Texto>Etc/GMT-5</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q342=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q342:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Etc/GMT-6</Valor>
        <Texto>Etc/GMT-6</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q343=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q343:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Etc/GMT-7</Valor>
        <Texto>Etc/GMT-7</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q344=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q344:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Etc/GMT-8</Valor>
        <Texto>Etc/GMT-8</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q345=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q345:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Etc/GMT-9</Valor>
        <Texto>Etc/GMT-9</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q346=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q346:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Etc/GMT0</Valor>
        <Texto>Etc/GMT0</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q347=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q347:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Etc/Greenwich</Valor>
        <Texto>Etc/Greenwich</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q348=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q348:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Etc/UCT</Valor>
        <Texto>Etc/UCT</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q349=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q349:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Etc/Universal</Valor>
        <Texto>Etc/Universal</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q350=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q350:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Etc/UTC</Valor>
        <Texto>Etc/UTC</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q351=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q351:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Etc/Zulu</Valor>
        <Texto>Etc/Zulu</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q352=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q352:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Europe/Amsterdam</Valor>
        <Texto>Europe/Amsterdam</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q353=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q353:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Europe/Andorra</Valor>
        <Texto>Europe/Andorra</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q354=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q354:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Europe/Athens</Valor>
        <Texto>Europe/Athens</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q355=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q355:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Europe/Belfast</Valor>
        <Texto>Europe/Belfast</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q356=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q356:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Europe/Belgrade</Valor>
        <Texto>Europe/Belgrade</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q357=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q357:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Europe/Berlin</Valor>
        <Texto>Europe/Berlin</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q358=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q358:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Europe/Bratislava</Valor>
        <Texto>Europe/Bratislava</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q359=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q359:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Europe/Brussels</Valor>
        <Texto>Europe/Brussels</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q360=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q360:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Europe/Bucharest</Valor>
        <Texto>Europe/Bucharest</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q361=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q361:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Europe/Budapest</Valor>
        <Texto>Europe/Budapest</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q362=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q362:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Europe/Chisinau</Valor>
        <Texto>Europe/Chisinau</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q363=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q363:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Europe/Copenhagen</Valor>
        <Texto>Europe/Copenhagen</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q364=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q364:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Europe/Dublin</Valor>
        <Texto>Europe/Dublin</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q365=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q365:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Europe/Gibraltar</Valor>
        <Texto>Europe/Gibraltar</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q366=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q366:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Europe/Guernsey</Valor>
        <Texto>Europe/Guernsey</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q367=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q367:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Europe/Helsinki</Valor>
        <Texto>Europe/Helsinki</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q368=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q368:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Europe/Isle_of_Man</Valor>
        <Texto>Europe/Isle_of_Man</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q369=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q369:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Europe/Istanbul</Valor>
        <Texto>Europe/Istanbul</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q370=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q370:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Europe/Jersey</Valor>
        <Texto>Europe/Jersey</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q371=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q371:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Europe/Kaliningrad</Valor>
        <Texto>Europe/Kaliningrad</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q372=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q372:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Europe/Kiev</Valor>
        <Texto>Europe/Kiev</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q373=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q373:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Europe/Lisbon</Valor>
        <Texto>Europe/Lisbon</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q374=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q374:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Europe/Ljubljana</Valor>
        <Texto>Europe/Ljubljana</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q375=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q375:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Europe/London</Valor>
        <Texto>Europe/London</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q376=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q376:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Europe/Luxembourg</Valor>
        <Texto>Europe/Luxembourg</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q377=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q377:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Europe/Madrid</Valor>
        <Texto>Europe/Madrid</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q378=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q378:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Europe/Malta</Valor>
        <Texto>Europe/Malta</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q379=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q379:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Europe/Mariehamn</Valor>
        <Texto>Europe/Mariehamn</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q380=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q380:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Europe/Minsk</Valor>
        <Texto>Europe/Minsk</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q381=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q381:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Europe/Monaco</Valor>
        <Texto>Europe/Monaco</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q382=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q382:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Europe/Moscow</Valor>
        <Texto>Europe/Moscow</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q383=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q383:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Europe/Nicosia</Valor>
        <Texto>Europe/Nicosia</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q384=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q384:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Europe/Oslo</Valor>
        <Texto>Europe/Oslo</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q385=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q385:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Europe/Paris</Valor>
        <Texto>Europe/Paris</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q386=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q386:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Europe/Podgorica</Valor>
        <Texto>Europe/Podgorica</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q387=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q387:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Europe/Prague</Valor>
        <Texto>Europe/Prague</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q388=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q388:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Europe/Riga</Valor>
        <Texto>Europe/Riga</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q389=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q389:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Europe/Rome</Valor>
        <Texto>Europe/Rome</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q390=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q390:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Europe/Samara</Valor>
        <Texto>Europe/Samara</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q391=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q391:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Europe/San_Marino</Valor>
        <Texto>Europe/San_Marino</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q392=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q392:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Europe/Sarajevo</Valor>
        <Texto>Europe/Sarajevo</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q393=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q393:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Europe/Simferopol</Valor>
        <Texto>Europe/Simferopol</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q394=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q394:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Europe/Skopje</Valor>
        <Texto>Europe/Skopje</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q395=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q395:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Europe/Sofia</Valor>
        <Texto>Europe/Sofia</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q396=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q396:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Europe/Stockholm</Valor>
        <Texto>Europe/Stockholm</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q397=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q397:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Europe/Tallinn</Valor>
        <Texto>Europe/Tallinn</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q398=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q398:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Europe/Tirane</Valor>
        <Texto>Europe/Tirane</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q399=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q399:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Europe/Tiraspol</Valor>
        <Texto>Europe/Tiraspol</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q400=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q400:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Europe/Uzhgorod</Valor>
        <Texto>Europe/Uzhgorod</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q401=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q401:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Europe/Vaduz</Valor>
        <Texto>Europe/Vaduz</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q402=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q402:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Europe/Vatican</Valor>
        <Texto>Europe/Vatican</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q403=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q403:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Europe/Vienna</Valor>
        <Texto>Europe/Vienna</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q404=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q404:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Europe/Vilnius</Valor>
        <Texto>Europe/Vilnius</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q405=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q405:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Europe/Volgograd</Valor>
        <Texto>Europe/Volgograd</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q406=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q406:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Europe/Warsaw</Valor>
        <Texto>Europe/Warsaw</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q407=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q407:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Europe/Zagreb</Valor>
        <Texto>Europe/Zagreb</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q408=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q408:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Europe/Zaporozhye</Valor>
        <Texto>Europe/Zaporozhye</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q409=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q409:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Europe/Zurich</Valor>
        <Texto>Europe/Zurich</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q410=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q410:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">GB</Valor>
        <Texto>GB</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q411=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q411:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">GMT</Valor>
        <Texto>GMT</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q412=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q412:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">GMT+0</Valor>
        <Texto>GMT+0</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q413=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q413:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">GMT-0</Valor>
        <Texto>GMT-0</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q414=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q414:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">GMT0</Valor>
        <Texto>GMT0</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q415=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q415:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Greenwich</Valor>
        <Texto>Greenwich</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q416=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q416:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">HST</Valor>
        <Texto>HST</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q417=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q417:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Indian/Antananarivo</Valor>
        <Texto>Indian/Antananarivo</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q418=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q418:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Indian/Chagos</Valor>
        <Texto>Indian/Chagos</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q419=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q419:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Indian/Christmas</Valor>
        <Texto>Indian/Christmas</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q420=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q420:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Indian/Cocos</Valor>
        <Texto>Indian/Cocos</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q421=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q421:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Indian/Comoro</Valor>
        <Texto>Indian/Comoro</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q422=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q422:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Indian/Kerguelen</Valor>
        <Texto>Indian/Kerguelen</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q423=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q423:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Indian/Mahe</Valor>
        <Texto>Indian/Mahe</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q424=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q424:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Indian/Maldives</Valor>
        <Texto>Indian/Maldives</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q425=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q425:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Indian/Mauritius</Valor>
        <Texto>Indian/Mauritius</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q426=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q426:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Indian/Mayotte</Valor>
        <Texto>Indian/Mayotte</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q427=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q427:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Indian/Reunion</Valor>
        <Texto>Indian/Reunion</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q428=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q428:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">MET</Valor>
        <Texto>MET</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q429=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q429:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Mexico/BajaNorte</Valor>
        <Texto>Mexico/BajaNorte</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q430=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q430:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Mexico/BajaSur</Valor>
        <Texto>Mexico/BajaSur</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q431=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q431:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Mexico/General</Valor>
        <Texto>Mexico/General</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q432=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q432:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Mideast/Riyadh87</Valor>
        <Texto>Mideast/Riyadh87</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q433=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q433:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Mideast/Riyadh88</Valor>
        <Texto>Mideast/Riyadh88</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q434=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q434:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Mideast/Riyadh89</Valor>
        <Texto>Mideast/Riyadh89</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q435=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q435:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">MST</Valor>
        <Texto>MST</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q436=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q436:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">MST7MDT</Valor>
        <Texto>MST7MDT</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q437=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q437:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">NZ</Valor>
        <Texto>NZ</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q438=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q438:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">NZ-CHAT</Valor>
        <Texto>NZ-CHAT</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q439=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q439:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Pacific/Honolulu</Valor>
        <Texto>Pacific/Honolulu</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q440=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q440:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Pacific/Noumea</Valor>
        <Texto>Pacific/Noumea</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q441=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q441:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">PRC</Valor>
        <Texto>PRC</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q442=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q442:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">PST8PDT</Valor>
        <Texto>PST8PDT</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q443=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q443:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">ROC</Valor>
        <Texto>ROC</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q444=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q444:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">ROK</Valor>
        <Texto>ROK</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q445=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q445:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">UCT</Valor>
        <Texto>UCT</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q446=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q446:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Universal</Valor>
        <Texto>Universal</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q447=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q447:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">US/Alaska</Valor>
        <Texto>US/Alaska</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q448=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q448:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">US/Aleutian</Valor>
        <Texto>US/Aleutian</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q449=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q449:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">US/Arizona</Valor>
        <Texto>US/Arizona</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q450=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q450:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">US/Central</Valor>
        <Texto>US/Central</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q451=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q451:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">US/East-Indiana</Valor>
        <Texto>US/East-Indiana</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q452=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q452:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">US/Eastern</Valor>
        <Texto>US/Eastern</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q453=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q453:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">US/Hawaii</Valor>
        <Texto>US/Hawaii</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q454=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q454:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">US/Indiana-Starke</Valor>
        <Texto>US/Indiana-Starke</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q455=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q455:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">US/Michigan</Valor>
        <Texto>US/Michigan</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q456=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q456:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">US/Mountain</Valor>
        <Texto>US/Mountain</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q457=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q457:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">US/Pacific</Valor>
        <Texto>US/Pacific</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q458=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q458:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">US/Samoa</Valor>
        <Texto>US/Samoa</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q459=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q459:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">UTC</Valor>
        <Texto>UTC</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q460=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q460:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">W-SU</Valor>
        <Texto>W-SU</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q461=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q461:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">WET</Valor>
        <Texto>WET</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q462=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q462:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">Zulu</Valor>
        <Texto>Zulu</Texto>
      </ParCombo>
    </Valores>
  </ParamEnum>
  <ParamEnum>
    <IDEnum>4</IDEnum>
    <Valores>
      <ParCombo>
        <Valor xmlns:q463=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q463:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">0</Valor>
        <Texto>Alarma</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q464=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q464:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">10</Valor>
        <Texto>Baño (Hospital)</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q465=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q465:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">11</Valor>
        <Texto>Monitor (Hospital)</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q466=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q466:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">12</Valor>
        <Texto>Médico (Hospital)</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q467=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q467:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">13</Valor>
        <Texto>Baño Silenciosa (Hospital)</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q468=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q468:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">15</Valor>
        <Texto>Salida</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q469=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q469:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">2</Valor>
        <Texto>Ninguna</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q470=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q470:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">3</Valor>
        <Texto>Alarma solo de noche</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q471=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q471:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">4</Valor>
        <Texto>Alarma sin audio</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q472=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q472:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">5</Valor>
        <Texto>Alarma sin aud.Solo noche</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q473=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q473:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">6</Valor>
        <Texto>Notificar</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q474=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q474:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">9</Valor>
        <Texto>Atender/Presencia Hosp.</Texto>
      </ParCombo>
    </Valores>
  </ParamEnum>
  <ParamEnum>
    <IDEnum>5</IDEnum>
    <Valores>
      <ParCombo>
        <Valor xmlns:q475=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q475:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">1</Valor>
        <Texto>Atender Alarma</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q476=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q476:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">2</Valor>
        <Texto>Control de accesos</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q477=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q477:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">4</Valor>
        <Texto>Control de presencia</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q478=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q478:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">6</Valor>
        <Texto>Accesos + Presencia</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q479=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q479:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">9</Valor>
        <Texto>Atender alarmas de  todas zonas</Texto>
      </ParCombo>
    </Valores>
  </ParamEnum>
  <ParamEnum>
    <IDEnum>6</IDEnum>
    <Valores>
      <ParCombo>
        <Valor xmlns:q480=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q480:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">BR</Valor>
        <Texto>Brasileiro</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q481=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q481:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">EN</Valor>
        <Texto>English</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q482=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q482:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">ES</Valor>
        <Texto>Español</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q483=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q483:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">FR</Valor>
        <Texto>Français</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q484=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q484:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">PT</Valor>
        <Texto>Português</Texto>
      </ParCombo>
    </Valores>
  </ParamEnum>
  <ParamEnum>
    <IDEnum>7</IDEnum>
    <Valores>
      <ParCombo>
        <Valor xmlns:q485=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q485:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">1001</Valor>
        <Texto>Alarma</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q486=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q486:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">1002</Valor>
        <Texto>Fin Alarma</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q487=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q487:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">1003</Valor>
        <Texto>Inicio Ring</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q488=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q488:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">1004</Valor>
        <Texto>Fin Ring</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q489=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q489:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">1005</Valor>
        <Texto>Alarma Aceptada</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q490=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q490:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">1006</Valor>
        <Texto>Tarjeta leída</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q491=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q491:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">1007</Valor>
        <Texto>Inicio llamada</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q492=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q492:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">1008</Valor>
        <Texto>Fin Llamada</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q493=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q493:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">100E</Valor>
        <Texto>Inicio modo noche</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q494=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q494:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">100F</Valor>
        <Texto>Fin modo noche</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q495=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q495:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">1010</Valor>
        <Texto>Tareas Pendientes</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q496=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q496:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">1011</Valor>
        <Texto>Cancelar Alarma</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q497=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q497:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">1014</Valor>
        <Texto>Botón Verde</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q498=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q498:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">1015</Valor>
        <Texto>Botón Rojo</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q499=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q499:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">1070</Valor>
        <Texto>Entrada On</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q500=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q500:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">1080</Valor>
        <Texto>Entrada Off</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q501=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q501:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">1090</Valor>
        <Texto>UCR</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q502=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q502:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">10A0</Valor>
        <Texto>Inalámbrico</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q503=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q503:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">10F0</Valor>
        <Texto>DTMF</Texto>
      </ParCombo>
    </Valores>
  </ParamEnum>
  <ParamEnum>
    <IDEnum>8</IDEnum>
    <Valores>
      <ParCombo>
        <Valor xmlns:q504=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q504:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">0</Valor>
        <Texto>Ninguno</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q505=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q505:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">1</Valor>
        <Texto>NX0120</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q506=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q506:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">10</Valor>
        <Texto>NX0390</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q507=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q507:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">13</Valor>
        <Texto>NX0034</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q508=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q508:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">2</Valor>
        <Texto>NX0030</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q509=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q509:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">3</Valor>
        <Texto>NX0171</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q510=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q510:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">4</Valor>
        <Texto>NX0125</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q511=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q511:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">5</Valor>
        <Texto>NX0126</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q512=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q512:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">7</Valor>
        <Texto>NX0173</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q513=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q513:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">83</Valor>
        <Texto>NX0392</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q514=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q514:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">84</Valor>
        <Texto>NX0393</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q515=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q515:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">85</Valor>
        <Texto>NX0394</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q516=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q516:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">86</Valor>
        <Texto>NX0395</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q517=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q517:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">88</Valor>
        <Texto>NX0053</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q518=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q518:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">89</Valor>
        <Texto>NX0396</Texto>
      </ParCombo>
    </Valores>
  </ParamEnum>
  <ParamEnum>
    <IDEnum>9</IDEnum>
    <Valores>
      <ParCombo>
        <Valor xmlns:q519=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q519:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">1002</Valor>
        <Texto>Atender Alarma</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q520=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q520:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">1011</Valor>
        <Texto>Cancelar llamada</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q521=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q521:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">1012</Valor>
        <Texto>Atender Alarma Actual</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q522=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q522:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">1040</Valor>
        <Texto>Salida E</Texto>
      </ParCombo>
    </Valores>
  </ParamEnum>
  <ParamEnum>
    <IDEnum>10</IDEnum>
    <Valores>
      <ParCombo>
        <Valor xmlns:q523=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q523:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">0</Valor>
        <Texto>No Autodescolgar</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q524=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q524:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">1</Valor>
        <Texto>Tras tiempo indicado</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q525=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q525:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">2</Valor>
        <Texto>Inmediato</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q526=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q526:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">3</Valor>
        <Texto>Inmed. solo micrófono</Texto>
      </ParCombo>
    </Valores>
  </ParamEnum>
  <ParamEnum>
    <IDEnum>11</IDEnum>
    <Valores>
      <ParCombo>
        <Valor xmlns:q527=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q527:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">0</Valor>
        <Texto>Conectado a Qualeto</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q528=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q528:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">1</Valor>
        <Texto>Autónomo</Texto>
      </ParCombo>
    </Valores>
  </ParamEnum>
  <ParamEnum>
    <IDEnum>12</IDEnum>
    <Valores>
      <ParCombo>
        <Valor xmlns:q529=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q529:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">6001</Valor>
        <Texto>Alarma</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q530=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q530:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">6002</Valor>
        <Texto>Fin Alarma</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q531=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q531:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">6005</Valor>
        <Texto>Alarma aceptada</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q532=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q532:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">60C0</Valor>
        <Texto>Presencia</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q533=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q533:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">60D0</Valor>
        <Texto>Fin Presencia</Texto>
      </ParCombo>
    </Valores>
  </ParamEnum>
  <ParamEnum>
    <IDEnum>13</IDEnum>
    <Valores>
      <ParCombo>
        <Valor xmlns:q534=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q534:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">6002</Valor>
        <Texto>Atender Alarmas</Texto>
      </ParCombo>
    </Valores>
  </ParamEnum>
  <ParamEnum>
    <IDEnum>14</IDEnum>
    <Valores>
      <ParCombo>
        <Valor xmlns:q535=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q535:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">0</Valor>
        <Texto>Deshabilitado</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q536=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q536:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">1</Valor>
        <Texto>On - Bajo Consumo</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q537=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q537:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">2</Valor>
        <Texto>On - Max. Power</Texto>
      </ParCombo>
    </Valores>
  </ParamEnum>
  <ParamEnum>
    <IDEnum>15</IDEnum>
    <Valores>
      <ParCombo>
        <Valor xmlns:q538=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q538:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">01</Valor>
        <Texto>160x120</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q539=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q539:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">02</Valor>
        <Texto>176x144</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q540=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q540:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">03</Valor>
        <Texto>320x176</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q541=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q541:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">04</Valor>
        <Texto>320x240</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q542=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q542:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">05</Valor>
        <Texto>352x288</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q543=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q543:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">06</Valor>
        <Texto>432x240</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q544=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q544:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">07</Valor>
        <Texto>544x288</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q545=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q545:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">08</Valor>
        <Texto>640x360</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q546=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q546:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">09</Valor>
        <Texto>640x480</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q547=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q547:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">10</Valor>
        <Texto>752x416</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q548=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q548:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">11</Valor>
        <Texto>800x448</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q549=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q549:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">12</Valor>
        <Texto>800x600</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q550=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q550:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">13</Valor>
        <Texto>864x480</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q551=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q551:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">14</Valor>
        <Texto>960x544</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q552=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q552:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">15</Valor>
        <Texto>960x720</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q553=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q553:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">16</Valor>
        <Texto>1024x576</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q554=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q554:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">17</Valor>
        <Texto>1184x656</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q555=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q555:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">18</Valor>
        <Texto>1280x720</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q556=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q556:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">19</Valor>
        <Texto>1280x960</Texto>
      </ParCombo>
    </Valores>
  </ParamEnum>
  <ParamEnum>
    <IDEnum>16</IDEnum>
    <Valores>
      <ParCombo>
        <Valor xmlns:q557=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q557:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">05</Valor>
        <Texto>5</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q558=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q558:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">10</Valor>
        <Texto>10</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q559=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q559:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">15</Valor>
        <Texto>15</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q560=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q560:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">20</Valor>
        <Texto>20</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q561=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q561:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">25</Valor>
        <Texto>25</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q562=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q562:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">30</Valor>
        <Texto>30</Texto>
      </ParCombo>
    </Valores>
  </ParamEnum>
  <ParamEnum>
    <IDEnum>17</IDEnum>
    <Valores>
      <ParCombo>
        <Valor xmlns:q563=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q563:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">0</Valor>
        <Texto>Sin NAT (opción por defecto)</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q564=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q564:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">1</Valor>
        <Texto>Firewall (dirección NAT)</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q565=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q565:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">2</Valor>
        <Texto>Usar STUN</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q566=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q566:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">3</Valor>
        <Texto>Usar ICE</Texto>
      </ParCombo>
    </Valores>
  </ParamEnum>
  <ParamEnum>
    <IDEnum>19</IDEnum>
    <Valores>
      <ParCombo>
        <Valor xmlns:q567=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q567:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">0</Valor>
        <Texto>Separados</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q568=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q568:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">1</Valor>
        <Texto>Juntos en el identificador de llamada</Texto>
      </ParCombo>
    </Valores>
  </ParamEnum>
  <ParamEnum>
    <IDEnum>20</IDEnum>
    <Valores>
      <ParCombo>
        <Valor xmlns:q569=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q569:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">AA</Valor>
        <Texto>Idioma textos</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q570=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q570:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">AB</Valor>
        <Texto>Especial</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q571=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q571:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">BR</Valor>
        <Texto>Brasileiro</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q572=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q572:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">CA</Valor>
        <Texto>Català</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q573=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q573:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">EN</Valor>
        <Texto>English</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q574=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q574:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">ES</Valor>
        <Texto>Español</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q575=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q575:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">FR</Valor>
        <Texto>Français</Texto>
      </ParCombo>
      <ParCombo>
        <Valor xmlns:q576=""http://www.w3.org/2001/XMLSchema"" d5p1:type=""q576:string"" xmlns:d5p1=""http://www.w3.org/2001/XMLSchema-instance"">PT</Valor>
        <Texto>Portugês</Texto>
      </ParCombo>
    </Valores>
  </ParamEnum>
</ArrayOfParamEnum>";

            /// <summary>
            /// Parameter values as ParConfig entries, each an IDParametro and a Valor. This string
            /// is a regular literal, so quotes are written as \" and line breaks as \r\n, unlike
            /// the verbatim catalogue above. Entries are in no numeric order; for example 6 and 5
            /// come before 15, and the 82xx ids run downward. Among the shown entries no
            /// IDParametro repeats. A self-closing &lt;Valor /&gt; gives an element with empty text
            /// rather than no element, so readers see an empty string for those ids. Some values
            /// are plain numbers and others are address-and-port or free text, so Valor cannot be
            /// assumed numeric.
            /// </summary>
            private static string _ConfiguracionParams = "<?xml version=\"1.0\" encoding=\"utf-16\"?>\r\n<ArrayOfParConfig>\r\n  <ParConfig>\r\n    <IDParametro>6</IDParametro>\r\n    <Valor>100</Valor>\r\n  </ParConfig>\r\n  <ParConfig>\r\n    <IDParametro>5</IDParametro>\r\n    <Valor>10</Valor>\r\n  </ParConfig>\r\n  <ParConfig>\r\n    <IDParametro>15</IDParametro>\r\n    <Valor>75</Valor>\r\n  </ParConfig>\r\n  <ParConfig>\r\n    <IDParametro>17</IDParametro>\r\n    <Valor>50</Valor>\r\n  </ParConfig>\r\n  <ParConfig>\r\n    <IDParametro>19</IDParametro>\r\n    <Valor>50</Valor>\r\n  </ParConfig>\r\n  <ParConfig>\r\n    <IDParametro>16</IDParametro>\r\n    <Valor>75</Valor>\r\n  </ParConfig>\r\n  <ParConfig>\r\n    <IDParametro>18</IDParametro>\r\n    <Valor>50</Valor>\r\n  </ParConfig>\r\n  <ParConfig>\r\n    <IDParametro>20</IDParametro>\r\n    <Valor>50</Valor>\r\n  </ParConfig>\r\n  <ParConfig>\r\n    <IDParametro>8218</IDParametro>\r\n    <Valor>1</Valor>\r\n  </ParConfig>\r\n  <ParConfig>\r\n    <IDParametro>8222</IDParametro>\r\n    <Valor>0</Valor>\r\n  </ParConfig>\r\n  <ParConfig>\r\n    <IDParametro>8223</IDParametro>\r\n    <Valor>0</Valor>\r\n  </ParConfig>\r\n  <ParConfig>\r\n    <IDParametro>88</IDParametro>\r\n    <Valor />\r\n  </ParConfig>\r\n  <ParConfig>\r\n    <IDParametro>60</IDParametro>\r\n    <Valor>5</Valor>\r\n  </ParConfig>\r\n  <ParConfig>\r\n    <IDParametro>61</IDParametro>\r\n    <Valor />\r\n  </ParConfig>\r\n  <ParConfig>\r\n    <IDParametro>62</IDParametro>\r\n    <Valor>75</Valor>\r\n  </ParConfig>\r\n  <ParConfig>\r\n    <IDParametro>63</IDParametro>\r\n    <Valor>50</Valor>\r\n  </ParConfig>\r\n  <ParConfig>\r\n    <IDParametro>64</IDParametro>\r\n    <Valor>50</Valor>\r\n  </ParConfig>\r\n  <ParConfig>\r\n    <IDParametro>84</IDParametro>\r\n    <Valor>1</Valor>\r\n  </ParConfig>\r\n  <ParConfig>\r\n    <IDParametro>85</IDParametro>\r\n    <Valor>0</Valor>\r\n  </ParConfig>\r\n  <ParConfig>\r\n    <IDParametro>86</IDParametro>\r\n    <Valor>0</Valor>\r\n  </ParConfig>\r\n  <ParConfig>\r\n    <IDParametro>8104</IDParametro>\r\n    <Valor>3600</Valor>\r\n  </ParConfig>\r\n  <ParConfig>\r\n    <IDParametro>47</IDParametro>\r\n    <Valor>0</Valor>\r\n  </ParConfig>\r\n  <ParConfig>\r\n    <IDParametro>14</IDParametro>\r\n    <Valor>2</Valor>\r\n  </ParConfig>\r\n  <ParConfig>\r\n    <IDParametro>12</IDParametro>\r\n    <Valor>2</Valor>\r\n  </ParConfig>\r\n  <ParConfig>\r\n    <IDParametro>53</IDParametro>\r\n    <Valor>10</Valor>\r\n  </ParConfig>\r\n  <ParConfig>\r\n    <IDParametro>3</IDParametro>\r\n    <Valor>0</Valor>\r\n  </ParConfig>\r\n  <ParConfig>\r\n    <IDParametro>11</IDParametro>\r\n    <Valor>5</Valor>\r\n  </ParConfig>\r\n  <ParConfig>\r\n    <IDParametro>2001</IDParametro>\r\n    <Valor>890</Valor>\r\n  </ParConfig>\r\n  <ParConfig>\r\n    <IDParametro>2002</IDParametro>\r\n    <Valor />\r\n  </ParConfig>\r\n  <ParConfig>\r\n    <IDParametro>2003</IDParametro>\r\n    <Valor />\r\n  </ParConfig>\r\n  <ParConfig>\r\n    <IDParametro>2004</IDParametro>\r\n    <Valor />\r\n  </ParConfig>\r\n  <ParConfig>\r\n    <IDParametro>2005</IDParametro>\r\n    <Valor />\r\n  </ParConfig>\r\n  <ParConfig>\r\n    <IDParametro>2006</IDParametro>\r\n    <Valor />\r\n  </ParConfig>\r\n  <ParConfig>\r\n    <IDParametro>2007</IDParametro>\r\n    <Valor />\r\n  </ParConfig>\r\n  <ParConfig>\r\n    <IDParametro>2008</IDParametro>\r\n    <Valor />\r\n  </ParConfig>\r\n  <ParConfig>\r\n    <IDParametro>8210</IDParametro>\r\n    <Valor>239.255.1.1:5004</Valor>\r\n  </ParConfig>\r\n  <ParConfig>\r\n    <IDParametro>7</IDParametro>\r\n    <Valor>1</Valor>\r\n  </ParConfig>\r\n  <ParConfig>\r\n    <IDParametro>8209</IDParametro>\r\n    <Valor>239.255.1.1:5003</Valor>\r\n  </ParConfig>\r\n  <ParConfig>\r\n    <IDParametro>8</IDParametro>\r\n    <Valor>0</Valor>\r\n  </ParConfig>\r\n  <ParConfig>\r\n    <IDParametro>8208</IDParametro>\r\n    <Valor />\r\n  </ParConfig>\r\n  <ParConfig>\r\n    <IDParametro>9</IDParametro>\r\n    <Valor>5</Valor>\r\n  </ParConfig>\r\n  <ParConfig>\r\n    <IDParametro>8207</IDParametro>\r\n    <Valor />\r\n  </ParConfig>\r\n  <ParConfig>\r\n    <IDParametro>8206</IDParametro>\r\n    <Valor />\r\n  </ParConfig>\r\n  <ParConfig>\r\n    <IDParametro>8205</IDParametro>\r\n    <Valor />\r\n  </ParConfig>\r\n  <ParConfig>\r\n    <IDParametro>8204</IDParametro>\r\n    <Valor />\r\n  </ParConfig>\r\n  <ParConfig>\r\n    <IDParametro>8203</IDParametro>\r\n    <Valor />\r\n  </ParConfig>\r\n  <ParConfig>\r\n    <IDParametro>8202</IDParametro>\r\n    <Valor>239.255.1.1:5002</Valor>\r\n  </ParConfig>\r\n  <ParConfig>\r\n    <IDParametro>8201</IDParametro>\r\n    <Valor>239.255.1.1:5001</Valor>\r\n  </ParConfig>\r\n  <ParConfig>\r\n    <IDParametro>8211</IDParametro>\r\n    <Valor>5</Valor>\r\n  </ParConfig>\r\n  <ParConfig>\r\n    <IDParametro>8219</IDParametro>\r\n    <Valor>1</Valor>\r\n  </ParConfig>\r\n  <ParConfig>\r\n    <IDParametro>8220</IDParametro>\r\n    <Valor>1</Valor>\r\n  </ParConfig>\r\n  <ParConfig>\r\n    <IDParametro>21</IDParametro>\r\n    <Valor>75</Valor>\r\n  </ParConfig>\r\n  <ParConfig>\r\n    <IDParametro>22</IDParametro>\r\n    <Valor>75</Valor>\r\n  </ParConfig>\r\n  <ParConfig>\r\n    <IDParametro>8233</IDParametro>\r\n    <Valor />\r\n  </ParConfig>\r\n  <ParConfig>\r\n    <IDParametro>8232</IDParametro>\r\n    <Valor />\r\n  </ParConfig>\r\n  <ParConfig>\r\n    <IDParametro>8231</IDParametro>\r\n    <Valor />\r\n  </ParConfig>\r\n  <ParConfig>\r\n    <IDParametro>8230</IDParametro>\r\n    <Valor />\r\n  </ParConfig>\r\n  <ParConfig>\r\n    <IDParametro>8229</IDParametro>\r\n    <Valor />\r\n  </ParConfig>\r\n  <ParConfig>\r\n    <IDParametro>8228</IDParametro>\r\n    <Valor />\r\n  </ParConfig>\r\n  <ParConfig>\r\n    <IDParametro>8227</IDParametro>\r\n    <Valor />\r\n  </ParConfig>\r\n  <ParConfig>\r\n    <IDParametro>8226</IDParametro>\r\n    <Valor />\r\n  </ParConfig>\r\n  <ParConfig>\r\n    <IDParametro>8225</IDParametro>\r\n    <Valor />\r\n  </ParConfig>\r\n  <ParConfig>\r\n    <IDParametro>8224</IDParametro>\r\n    <Valor />\r\n  </ParConfig>\r\n  <ParConfig>\r\n    <IDParametro>8101</IDParametro>\r\n    <Valor>192.168.1.41</Valor>\r\n  </ParConfig>\r\n  <ParConfig>\r\n    <IDParametro>8102</IDParametro>\r\n    <Valor>1222</Valor>\r\n  </ParConfig>\r\n  <ParConfig>\r\n    <IDParametro>8103</IDParametro>\r\n    <Valor>abc123</Valor>\r\n  </ParConfig>\r\n  <ParConfig>\r\n    <IDParametro>8105</IDParametro>\r\n    <Valor />\r\n  </ParConfig>\r\n  <ParConfig>\r\n    <IDParametro>8106</IDParametro>\r\n    <Valor />\r\n  </ParConfig>\r\n  <ParConfig>\r\n    <IDParametro>8107</IDParametro>\r\n    <Valor />\r\n  </ParConfig>\r\n  <ParConfig>\r\n    <IDParametro>8108</IDParametro>\r\n    <Valor />\r\n  </ParConfig>\r\n  <ParConfig>\r\n    <IDParametro>8109</IDParametro>\r\n    <Valor />\r\n  </ParConfig>\r\n</ArrayOfParConfig>";
        }
    }
}
