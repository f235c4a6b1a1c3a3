/*
 * Reads a whole text file into a list of lines, decoding it with the system's default ANSI code
 * page.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace DHOAgent.Utils
{
    class FileUtils
    {
        // 파일의 전체 라인을 돌려준다.
        internal static List<string> readAllLines(string fileName)
        {
            List<string> result = new List<string>();
            try
            {
                using (StreamReader reader = new StreamReader(fileName, Encoding.Default))
                {
                    string line = null;
                    while ((line = reader.ReadLine()) != null)
                    {
                        result.Add(line);
                    }
                }
            }
            catch (Exception e)
            {
                Logger.Ignore(e);
                // Any failure, such as a missing file, is logged and gives null rather than a
                // partial list, so callers must check for null.
                return null;
            }
            return result;
        }
    }
}
