using System;
using System.Text;
using System.Text.RegularExpressions;

namespace Ixrilia.Imaging
{
    /// <summary>
    /// Wrapper class to help convert metadata tokens
    /// into actual metadata values
    /// </summary>
    public class MetadataEvaluator
    {
        /// <summary>
        /// Metadata format token requestor
        /// </summary>
        /// <param name="token"></param>
        /// <returns></returns>
        public delegate string TokenRequestorDelegate(string token);

        /// <summary>
        /// Metadata token collection
        /// </summary>
        private ExifTagCollection _exifTags = null;

        /// <summary>
        /// Metadata token collection
        /// </summary>
        public ExifTagCollection ExifTags
        {
            set { this._exifTags = value; }
        }

        /// <summary>
        /// parses metadata parameters from string input.
        /// </summary>
        /// <param name="input">The input to parse the metadata from.</param>
        /// <returns>A string with updated metadata parameters.</returns>
        public string ResolveMetadataFormats(string input, TokenRequestorDelegate tokenRequestor)
        {
            // Matches tokens such as ${EXIF.Model}; group 1 holds the tag name.
            Regex rgx = new Regex(@"\$\{EXIF\.(\w+)\}");

            StringBuilder sb = new StringBuilder(input);
            // Each replacement shifts later match positions by the change in length, so indexes
            // from the original input are corrected by this running total.
            int replacementOffset = 0;

            for (Match m = rgx.Match(input); m.Success; m = m.NextMatch())
            {
                Group matchedEXIFTag = m.Groups[1];

                // With no resolver given, tokens are looked up in ExifTags, which must be set
                // before the call.
                if (tokenRequestor == null)//default EXIF token resolver
                    tokenRequestor = new TokenRequestorDelegate(this.TokenResolver);

                string value = tokenRequestor(matchedEXIFTag.Value);

                sb.Replace(m.Value, value, (m.Index + replacementOffset), m.Length);
                // Example: replacing "${EXIF.Make}" (12 chars) with "Canon" (5) moves later
                // matches 7 left.
                replacementOffset += value.Length - m.Value.Length;
            }

            return sb.ToString();
        }

        private string TokenResolver(string token)
        {
            ExifTag tag = this._exifTags[token];

            // Unknown tags appear as "N/A" rather than failing the whole format.
            if (tag == null) return "N/A";

            string formattedStr = string.Empty;

            if (tag.Id == (int)StdExif.DateTimeOriginal)
            {
                // Recorded date text must be exactly "yyyy:MM:dd HH:mm:ss"; anything else throws
                // FormatException.
                formattedStr = DateTime.ParseExact(tag.Value, "yyyy:MM:dd HH:mm:ss", null)
                    .ToString("hh:mm:ss tt on dd/MM/yyyy");
            }
            else
            {
                formattedStr = tag.Value;
            }

            return formattedStr;
        }
    }
}
