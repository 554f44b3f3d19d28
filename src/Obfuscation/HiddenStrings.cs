// Stand-in for the program's hidden string table. The first commit calls its strings by number
// through a decoder that is not in the source; their text stays hidden. FQhwSjHNGB returns a key
// made from the id alone: the same id always gives the same key, distinct ids distinct keys. It
// holds no table and decodes nothing. The other names under which the files call the same table
// forward to it; the forms keyed by a name (LocalizationHelper, LanguageMessage, the project's
// Properties.Resources and Properties.StringRes texts, V.I's messages) give the name itself as the
// key. TypeTable gives the column types that the typed DataSet code names by handle.
using System;

namespace OEprh6IHhcXj8gEPCL
{
    internal static class Oe9HLMoZUQWKqIWw92
    {
        internal static string FQhwSjHNGB(int id)
        {
            return "S" + id;
        }
    }
}

namespace ResourceStrings
{
    internal static class LocalizedText
    {
        internal static string FQhwSjHNGB(int id) => OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(id);
    }
}

namespace Protection
{
    internal static class StringTable
    {
        internal static string Get(int id) => OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(id);
    }

    internal static class StringDecoder
    {
        internal static string Decode(int id) => OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(id);
    }

    internal static class TypeTable
    {
        // The handles of the column types in DataTableAirSupply (AddDataTableAirSupplyRow's parameters).
        internal static RuntimeTypeHandle GetHandle(int token)
        {
            switch (token)
            {
                case 16777219: return typeof(bool).TypeHandle;
                case 16777221: return typeof(string).TypeHandle;
                case 16777230: return typeof(int).TypeHandle;
                case 16777307: return typeof(double).TypeHandle;
                default: throw new ArgumentOutOfRangeException(nameof(token));
            }
        }
    }
}

namespace EncodedStrings
{
    internal static class StringTable
    {
        internal static string Get(int id) => OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(id);
    }
}

namespace RALTERIX
{
    internal static class StringTable
    {
        internal static string Get(int id) => OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(id);
    }

    internal static class StringDecoder
    {
        internal static string Get(int id) => OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(id);

        internal static string GetString(int id) => OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(id);
    }

    internal static class ResourceText
    {
        internal static string Get(int id) => OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(id);
    }

    internal static class EncryptedStrings
    {
        internal static string Get(int id) => OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(id);
    }

    // The same table called by a string key ("AU" and a number) in Views/Form_CalculateDoorVelocityWindow.
    // The number is odd where every id given to FQhwSjHNGB is even, so the key is not read as an
    // id: like FQhwSjHNGB, this holds no table and gives back a key made from the key alone.
    internal static class LocalizationHelper
    {
        internal static string GetString(string key) => key;
    }
}

namespace RALTERIX.Obfuscation
{
    internal static class Base64Strings
    {
        internal static class MainWindowStrings
        {
            internal static string GetStrings(int id) => OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(id);
        }
    }
}

namespace RALTERIX.Language
{
    internal static class LanguageMessage
    {
        internal static readonly string _1ce5023c04016ll434 = nameof(_1ce5023c04016ll434);
        internal static readonly string _1ce5023c040e2ll440 = nameof(_1ce5023c040e2ll440);
    }
}

// The messages and captions of the project's resources (Resources.resx, StringRes.resx), which are
// not in the source: a key per name.
namespace RALTERIX.Properties
{
    internal static class Resources
    {
        internal static readonly string BuildingHeightTips = nameof(BuildingHeightTips);
        internal static readonly string FunctionDevelop = nameof(FunctionDevelop);
        internal static readonly string FuelToSmokeBottomTips = nameof(FuelToSmokeBottomTips);
        internal static readonly string SmokeFlowAtFirstArea = nameof(SmokeFlowAtFirstArea);
        internal static readonly string SmokeFlowAtMaxHeight = nameof(SmokeFlowAtMaxHeight);
        internal static readonly string WindowPlume = nameof(WindowPlume);
    }

    internal static class StringRes
    {
        internal static readonly string Str3101 = nameof(Str3101);
        internal static readonly string Str3102 = nameof(Str3102);
        internal static readonly string Str3103 = nameof(Str3103);
        internal static readonly string Str3104 = nameof(Str3104);
        internal static readonly string Str3105 = nameof(Str3105);
        internal static readonly string Str3106 = nameof(Str3106);
        internal static readonly string Str3107 = nameof(Str3107);
        internal static readonly string Str3108 = nameof(Str3108);
    }
}

// The message table the smoke page calls as V.I.MsgNNN (Smoke.VentInputsFiveToSeven.cs): a key per name.
namespace RALTERIX
{
    internal static class V
    {
        internal static class I
        {
            internal static readonly string Msg166 = nameof(Msg166);
            internal static readonly string Msg171 = nameof(Msg171);
        }
    }
}
