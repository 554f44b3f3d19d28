// Stand-in for GlobalFun, the table of report text pieces (labels, units and a number format) that
// AirSupplyOperate.FrontRoomReport.cs calls by member name and the first commit does not hold. Its text is as
// hidden as the string table's (HiddenStrings.cs): each member returns a key made from its own name,
// the same name always giving the same key. It holds no text and decodes nothing.
using System.Runtime.CompilerServices;

namespace RALTERIX.Main
{
    /// <summary>
    /// 报表文字
    /// </summary>
    internal static class GlobalFun
    {
        /// <summary>
        /// CallerMemberName makes the compiler pass the calling member's name when no argument is
        /// given, so each property below returns its own name. For example, sMetroType1 yields
        /// "sMetroType1" and sMetroValue yields "sMetroValue". Because distinct members have
        /// distinct names, no two properties return the same text, and renaming a property changes
        /// the text it returns.
        /// </summary>
        static string Key([CallerMemberName] string name = null)
        {
            // An explicit argument overrides the caller's name, and an explicit null comes back as
            // null; none of the properties here passes one.
            return name;
        }

        /// <summary>
        /// Each property is an expression-bodied getter that calls Key on every read. Nothing is
        /// cached and no state is shared, so the order in which properties are read does not
        /// matter.
        /// </summary>
        internal static string sMetroReport => Key();
        internal static string sMetroReport9 => Key();
        internal static string sMetroTable => Key();
        internal static string sMetroTableLayer => Key();
        internal static string sMetroTableM => Key();
        internal static string sMetroType => Key();
        internal static string sMetroType1 => Key();
        internal static string sMetroType2 => Key();
        internal static string sMetroType3 => Key();
        internal static string sMetroType4 => Key();
        internal static string sMetroType9 => Key();
        internal static string sMetroType17 => Key();
        internal static string sMetroType18 => Key();
        internal static string sMetroType19 => Key();
        internal static string sMetroType20 => Key();
        internal static string sMetroType21 => Key();
        internal static string sMetroType22 => Key();
        internal static string sMetroType23 => Key();
        internal static string sMetroType24 => Key();
        internal static string sMetroType25 => Key();
        internal static string sMetroType26 => Key();
        internal static string sMetroType27 => Key();
        internal static string sMetroType28 => Key();
        internal static string sMetroType29 => Key();
        internal static string sMetroType30 => Key();
        internal static string sMetroType31 => Key();
        internal static string sMetroType32 => Key();
        internal static string sMetroType33 => Key();
        internal static string sMetroType34 => Key();
        internal static string sMetroType35 => Key();
        internal static string sMetroType36 => Key();
        internal static string sMetroType37 => Key();
        internal static string sMetroType38 => Key();
        internal static string sMetroType39 => Key();
        internal static string sMetroType40 => Key();
        internal static string sMetroType41 => Key();
        internal static string sMetroType42 => Key();
        internal static string sMetroType43 => Key();
        internal static string sMetroType44 => Key();
        internal static string sMetroType45 => Key();
        internal static string sMetroType46 => Key();
        internal static string sMetroType47 => Key();
        internal static string sMetroType48 => Key();
        internal static string sMetroType49 => Key();
        internal static string sMetroType50 => Key();
        internal static string sMetroType51 => Key();
        internal static string sMetroType52 => Key();
        internal static string sMetroType53 => Key();
        internal static string sMetroType54 => Key();
        internal static string sMetroType55 => Key();
        internal static string sMetroType56 => Key();
        internal static string sMetroType57 => Key();
        internal static string sMetroType58 => Key();
        internal static string sMetroType59 => Key();
        internal static string sMetroType60 => Key();
        internal static string sMetroType61 => Key();
        internal static string sMetroType62 => Key();
        internal static string sMetroType63 => Key();
        internal static string sMetroType64 => Key();
        internal static string sMetroType65 => Key();
        internal static string sMetroType66 => Key();
        internal static string sMetroType67 => Key();
        internal static string sMetroType68 => Key();
        internal static string sMetroType69 => Key();
        /// <summary>
        /// The numeric suffixes jump from 69 to 266. Key never reads the number, so adding or
        /// removing a member affects only that member's own text.
        /// </summary>
        internal static string sMetroType266 => Key();
        internal static string sMetroType267 => Key();
        internal static string sMetroType268 => Key();
        internal static string sMetroType269 => Key();
        internal static string sMetroType270 => Key();
        internal static string sMetroType271 => Key();
        internal static string sMetroType272 => Key();
        internal static string sMetroType273 => Key();
        internal static string sMetroType274 => Key();
        internal static string sMetroType275 => Key();
        /// <summary>
        /// The only member without a number; its text is likewise its own name.
        /// </summary>
        internal static string sMetroValue => Key();
    }
}
