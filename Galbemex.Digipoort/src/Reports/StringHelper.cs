/*
 * Reports whether a string is null, empty, or only char.IsWhiteSpace characters, returning false
 * at the first other character.
 */
namespace Galbemex.Digipoort.Reports
{
    internal static class StringHelper
    {
        internal static bool IsNullOrWhiteSpace(string value)
        {
            if (value == null) return true;
            for (int i = 0; i < value.Length; i++)
            {
                if (!char.IsWhiteSpace(value[i])) return false;
            }
            return true;
        }
    }
}
