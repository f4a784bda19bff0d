/*
 * Holds fixed checksum data. The class D contains the struct MD5, which contains the class Patch.
 * Patch has 84 string fields, and each holds one sum as 32 uppercase hexadecimal characters.
 * Nothing here computes or compares sums: a caller creates a Patch and reads its fields by name.
 * The field names sort the sums into groups: 3 HighFPSPC, 4 Render96exInGame, 4 CoopInGame, 66
 * Newer, 6 Outdated and 1 NotFor32Bit.
 */
namespace sm64pcBuilder2.Data
{
  /// <summary>
  /// Static, so it is never instantiated. It only gives its nested types a scope, and they are
  /// named through it, as D.MD5.Patch.
  /// </summary>
  internal static class D
  {
    /// <summary>
    /// Has no members but the nested class, so an MD5 value carries no data of its own. It only
    /// adds a level to the name, between D and Patch.
    /// </summary>
    public struct MD5
    {
      /// <summary>
      /// Checksums of the patches that the program already offers, one field each. A custom patch
      /// with one of these sums is refused with the message that BtnCustomPatchesAdd_Click gives it.
      /// </summary>
      public class Patch
      {
        /// <summary>
        /// Each field is a public instance field and not readonly, so every new Patch gets its own
        /// copies, and any of them can be reassigned. No array or list gathers the sums, so adding
        /// a sum means adding a field here. Anything that checks a sum against all of them must
        /// name the new field too.
        /// </summary>
        public string HighFPSPC1 = "E9F1557C4158A34259649F10E0ACE25F";
        public string HighFPSPC2 = "DF2E3BFF13654B372AC931B37AEACD0E";
        public string HighFPSPC3 = "947BEA4C52666A0AE652D2B2C1079245";
        /// <summary>
        /// The four Render96exInGame sums are numbered 1 to 4. Every group in this class numbers
        /// its fields from 1 without a gap.
        /// </summary>
        public string Render96exInGame1 = "DF59B7297B64F2C80884E7DA616279DF";
        public string Render96exInGame2 = "7648B69F05ACB533092C684E35AB2D82";
        public string Render96exInGame3 = "7BEABFC5DCEE1E04628E908761AD0A9A";
        public string Render96exInGame4 = "6CDA1C7D86F1CCFC6755ACF5B9B8E42F";
        /// <summary>
        /// The letters in every sum here are uppercase, so a comparison against these must either
        /// produce uppercase hexadecimal or ignore case. Otherwise a matching lowercase sum would
        /// not be equal.
        /// </summary>
        public string CoopInGame1 = "416EE93EBD8C45CB2F4DC800CF601A0A";
        public string CoopInGame2 = "06E5F5829B7988AE9F850952B8AB76C8";
        public string CoopInGame3 = "5EE81590A7C12F6132F41DE647FE53CA";
        public string CoopInGame4 = "D3BA1108AD9C907C511AA9BA7B89CA20";
        /// <summary>
        /// Newer1 to Newer66 form the largest group, 66 of the 84 sums, and run without a gap.
        /// </summary>
        public string Newer1 = "EC34D2DCEDFDDBBFB4FBAC43983C3E83";
        public string Newer2 = "4FAC696E74DEB2A2A7782FAAF569CF12";
        public string Newer3 = "DC4E4E8854D6E563ABEC393DD1AE881D";
        public string Newer4 = "4AC9045B9CFDED322E11D3FE4719BA38";
        public string Newer5 = "95142CDE2C53D85D675F859305DB9197";
        public string Newer6 = "F42C732F1B6403C8E934ECBDEEA539DA";
        public string Newer7 = "11A48352DFC0536AAAEC8878CF4A5E22";
        public string Newer8 = "3FDEA870C869DB672773E53697BEF35C";
        public string Newer9 = "9C5ED1AA56140A828085540D7568CAD8";
        public string Newer10 = "5FAF8A64AFCFCC2CFA1A0070AFEE81F3";
        public string Newer11 = "1985E633B37C4457352896EE927F2DD0";
        public string Newer12 = "238246947A80CCD9AE58F4BDB8129D1A";
        public string Newer13 = "B854C31FE9D9D668C68AA817A3BB0BF4";
        public string Newer14 = "C38D9539A0AA706E668C64AA5F4BB1A0";
        public string Newer15 = "DA11E19E792F008FBC1DF4E5CE29F566";
        public string Newer16 = "D986D309ADC17A15C20934BF8ECDCC00";
        public string Newer17 = "EE13D7F99E6E0FC6310FC7936B56534C";
        public string Newer18 = "D21780BDB95CD8B217FE385039242426";
        public string Newer19 = "7FCEF8ED5FF040862D799FAC8F8B72CF";
        public string Newer20 = "6E6CDE779A5807133C7E0CC8F85F3FA3";
        public string Newer21 = "6563A2D251F9B9F18A7422BB00CA849E";
        public string Newer22 = "342AEA83B68ECE6347CC034C3FFBF162";
        public string Newer23 = "E1F0877471A6DA0A66A4FD5D91D3505A";
        public string Newer24 = "81BF4F0A161C8FCB0AF42635C7561764";
        public string Newer25 = "D49CB60BBFCD7569EDA8C5A4679C2849";
        public string Newer26 = "B9AEDB5E6D43651FA3CB5DDC8E7C9400";
        public string Newer27 = "0E0FFBEEDA8C88C6E47D33CF0E591A96";
        public string Newer28 = "85DC66AB78DFA8EB00401EA9C3FBFE0F";
        public string Newer29 = "2CED1F1DD7A8AB66C2AED18F2DA31301";
        public string Newer30 = "44FA6F49A222AA24FCB361ABC19D82B6";
        public string Newer31 = "700AA9F85D1C770F565C2D97F04030DD";
        public string Newer32 = "B1408D24E67DAF2F04AA60440FAC04A9";
        public string Newer33 = "D727F68F905485A858D69F263F969B06";
        public string Newer34 = "E582AB970142EE2223ECA24D5BF18AA2";
        public string Newer35 = "597E097B34711B800EA5E5D62EB2AB07";
        public string Newer36 = "DBC331A248A56240475796489BB38C8B";
        public string Newer37 = "18C34555B058C69E9CBDC3D968A85A7A";
        public string Newer38 = "8B85795B5A9539788797C8965F986F4D";
        public string Newer39 = "4AE01DA877E626B4B3527FEE54E44C53";
        public string Newer40 = "563F047CDD41B285CA7E1AD2EF9093BB";
        public string Newer41 = "44B85525ABCC11E213350E987ED708BC";
        public string Newer42 = "50FE0FE91A84A27289325E22157318C6";
        public string Newer43 = "DC2274E16B7BA5552063E7ABC657259F";
        public string Newer44 = "53DC1657C6503052114F108C5B5DB980";
        public string Newer45 = "A06A4C8CFA1DD95ADAF372C651E2B4E3";
        public string Newer46 = "D29372E874B08945009F9412940E2137";
        public string Newer47 = "437ED5393672D9F08947C033A162EB02";
        public string Newer48 = "FF06BA7637C1356D3CDECD1F6C3DB9C8";
        public string Newer49 = "71203EC190F501062812AD19948F0905";
        public string Newer50 = "607EFDEBC5545DE368C140F8F6519EFA";
        public string Newer51 = "E97EFCA75D103B8E25E5C58A9B784B3F";
        public string Newer52 = "BEB4DB3BD4C2BA8E6AA712DDD57D695B";
        public string Newer53 = "A2B511F1B0BCC9DDBDAF1FED6FA0C572";
        public string Newer54 = "38EBF01F56AB8DD39F13BEB2064A3137";
        public string Newer55 = "093577D7A81005A37780B0480BD1BD05";
        public string Newer56 = "EF89C320B8E045D66A9662C8ADA0FD18";
        public string Newer57 = "62F79039AC3A8EDC03AE2F4186DDFEB4";
        public string Newer58 = "EC6F182640723DF4434079A44AE38692";
        public string Newer59 = "B7D16A0F05392B687C1A2EE42B164DDB";
        public string Newer60 = "60C80A13620A1A42420A7B99BD516F1D";
        public string Newer61 = "6720A1DC64E07BE69648146C383E0AA4";
        public string Newer62 = "142C7F40AFA254E42DB514C30BD0A10A";
        public string Newer63 = "66EE24FC088633575B474813DAE6ABDD";
        public string Newer64 = "3072F3B98D193A8E15DB99483FA97314";
        public string Newer65 = "74E86190A3CC0B2F375D9DD42F39E83A";
        public string Newer66 = "BFCBB5AA94037CF48904D0106A1D24B6";
        /// <summary>
        /// Six Outdated sums follow, Outdated1 to Outdated6.
        /// </summary>
        public string Outdated1 = "4F317F0FE163D425DBE86B06593A8D9A";
        public string Outdated2 = "701587EBF9EB2556A02495EE823B7892";
        public string Outdated3 = "00D0E47ACEA959144E41D9104EA588FE";
        public string Outdated4 = "1203C5F527D9A01263BB78EEA431C867";
        public string Outdated5 = "5B201600E395F080DFAED58EC27B924E";
        public string Outdated6 = "3414EB82751522AD8C14B90AD9468A6C";
        /// <summary>
        /// A single NotFor32Bit sum closes the class. Its group has no second member, yet its name
        /// still carries the number 1 like the other groups.
        /// </summary>
        public string NotFor32Bit1 = "435BB6D27003A00D9865185277E83504";
      }
    }
  }
}
