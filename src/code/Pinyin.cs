using System.Text.RegularExpressions;

namespace nordeRen
{
    /// <summary>
    /// Pinyin mit Tonzahlen ("ni3 hao3") in Pinyin mit Tonzeichen ("nǐ hǎo") umwandeln
    /// </summary>
    static class Pinyin
    {
        private const string Vowels = "aeiouüAEIOUÜ";
        private static readonly string[] Tones = { "āáǎà", "ēéěè", "īíǐì", "ōóǒò", "ūúǔù", "ǖǘǚǜ", "ĀÁǍÀ", "ĒÉĚÈ", "ĪÍǏÌ", "ŌÓǑÒ", "ŪÚǓÙ", "ǕǗǙǛ" };

        internal static string ReplaceWithTones(string text)
        {
            return Regex.Replace(text, "([a-zA-ZüÜ:]+)([1-5])", delegate(Match m)
            {
                string syllable = m.Groups[1].Value.Replace("u:", "ü").Replace("U:", "Ü").Replace('v', 'ü').Replace('V', 'Ü');
                int tone = m.Groups[2].Value[0] - '1';
                string lower = syllable.ToLowerInvariant();
                // Das Tonzeichen steht auf a oder e, bei "ou" auf dem o, sonst auf dem letzten Vokal.
                int i = lower.IndexOf('a');
                if (i < 0)
                    i = lower.IndexOf('e');
                if (i < 0)
                    i = lower.IndexOf("ou");
                if (i < 0)
                    i = lower.LastIndexOfAny("iouü".ToCharArray());
                if (tone == 4 || i < 0)
                    return syllable;
                return syllable.Substring(0, i) + Tones[Vowels.IndexOf(syllable[i])][tone] + syllable.Substring(i + 1);
            });
        }
    }
}
