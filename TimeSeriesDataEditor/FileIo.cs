/*
 * Static helpers for reading the project's text files: GetNextString cuts one token off the front
 * of a line, and the two path helpers return a file's extension or name once the file is found.
 * Metadata and XYSeries call GetNextString several times on the same line. Each call shortens the
 * line, first with the default separators to take the keyword, then with a quote separator to take
 * a quoted value.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Windows.Forms;

namespace TimeSeriesDataEditor
{
    class FileIo
    {
        /// <summary>
        /// Returns the first token and leaves the rest in a_line; for example, "vals 1.5 2.0"
        /// returns "vals" and leaves "1.5 2.0".
        /// </summary>
        internal static string GetNextString(ref string a_line, char[] a_chars)
        {
            
            char[] delimit = { ' ', '\t', ',' };
            if (a_chars != null)
            {
                delimit = a_chars;
            }
            string temp;

            // With a quote-only set, "\"my notes\"" becomes my notes, which holds no further
            // quote, so the whole text is returned, spaces included.
            a_line = a_line.Trim(delimit);

            int index = a_line.IndexOfAny(delimit);
            if (index == -1)
            {
                temp = a_line;
                a_line = a_line.Remove(0, a_line.Length);
            }
            else
            {
                temp = a_line.Remove(index,a_line.Length - index);
                a_line = a_line.Remove(0,index);
                a_line = a_line.TrimStart(delimit);
            }

            return temp;

        }

        internal static string GetFileExtension(string a_pathAndFilename)
        {
            if (File.Exists(a_pathAndFilename))
            {
                FileInfo theFile = new FileInfo(a_pathAndFilename);
                // For example, "data.csv" has the extension ".csv", which is returned as "csv".
                return (theFile.Extension.Replace(".", ""));
            }
            else
            {
                throw new FileNotFoundException("File was not found", a_pathAndFilename);
            }
        }

        internal static string GetFileName(string a_pathAndFilename)
        {
            if (File.Exists(a_pathAndFilename))
            {
                FileInfo theFile = new FileInfo(a_pathAndFilename);
                return (theFile.Name);
            }
            else
            {
                throw new FileNotFoundException("File was not found", a_pathAndFilename);
            }
        }
    }
}
