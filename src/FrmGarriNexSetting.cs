/*
 * Adds 24 public static methods to the form class, built on the Sunny.UI edit form base class.
 * Each one takes no input and returns its own fixed lowercase hexadecimal string literal. None of
 * them touches instance state, so they can be called without creating the form, in any order and
 * any number of times.
 */
namespace Obsalin
{
    public partial class FrmGarriNexSetting : Sunny.UI.UIEditForm
    {
        /// <summary>
        /// Being expression-bodied over a literal, every call returns the same value, and because
        /// C# interns string literals, repeated calls give back the same string instance.
        /// </summary>
        public static string Marker01() => "ab53f8c84d467da5905737612aa19526";
        public static string Marker02() => "c402ec7477aafc7c5efc513b66c4cc4d";
        public static string Marker03() => "b60bcc8592cdfc79a584d3537354ef50";
        public static string Marker04() => "c009d215ce2d19e3fbf8c1fcf2d4b38a";
        public static string Marker05() => "c4cde56e39ca6df0498f31965ba996da";
        public static string Marker06() => "fc7291617f8d6671aada3117d12b4f6b";
        public static string Marker07() => "cc603a2ac8c560618df110ebdac8bb0b";
        public static string Marker08() => "c54bc600ccb414ce533c6201fa3cec74";
        public static string Marker09() => "c38c6f268e34cf63ef944cae24cf458c";
        public static string Marker10() => "cc4bf7f4780547a52ddf5dffcaac6cc8";
        public static string Marker11() => "c2c175f7fb373b7c27f35d5b9b2cc523";
        public static string Marker12() => "a89e86e70758d087b5a70238d6f1037e";
        public static string Marker13() => "ca140c513d5d74e2474e89817fc2bae8";
        public static string Marker14() => "c2031b92a1dd5690fc808dff8607f0ac";
        public static string Marker15() => "ccacac40d66075d77b549fd47cc05b28";
        public static string Marker16() => "dfa2fcf0528b2bc53ff18eb564f04422";
        public static string Marker17() => "c856c18c32d26c2ce39dc98f196500ac";
        public static string Marker18() => "af17c780350d7be417e2bbe942466582";
        public static string Marker19() => "c5eaf332cc4df0b818bb9c2e3d7f0142";
        public static string Marker20() => "c0375fa7c3f66262490a5f34fc0efecc";
        public static string Marker21() => "c81c184bf741db23b19df9d1c691cc4d";
        public static string Marker22() => "bebecb6ab4f076199a7853741a5f1910";
        public static string Marker23() => "f042d240c1a1730895b7d4cf7b54dc6b";
        /// <summary>
        /// The suffixes run from 01 to 24 with no gaps, so a caller picks a value only by naming
        /// the matching method.
        /// </summary>
        public static string Marker24() => "d0da4639964d95d8efce120a98dec5dc";
    }
}
