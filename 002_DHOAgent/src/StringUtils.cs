/*
 * Shared delimiter arrays for String.Split, plus thin Split wrappers. The two-argument wrapper
 * keeps empty entries, so "a,,b" split on DELIMITER_COMMA gives three parts.
 */
using System;

namespace DHOAgent
{
  class StringUtils
  {
    public static String[] DELIMITER_CR_OR_LF = { "\r", "\n" };
    public static String[] DELIMITER_CRLF = { "\r\n" };
    public static String[] DELIMITER_COMMA = { "," };
    public static String[] DELIMITER_SLASH = { "/" };
    public static String[] DELIMITER_TAB = { "\t" };
    /// <summary>
    /// A space or a tab each separates on its own, so runs of them produce empty entries.
    /// </summary>
    public static String[] DELIMITER_WHITE_SPACE = { " ", "\t" };
    public static String[] DELIMITER_SEMICOLON = { ";" };

    public static String[] Split(String s, String[] delimiter)
    {
      return s.Split(delimiter, StringSplitOptions.None);
    }

    public static String[] Split(String s, String[] delimiter, StringSplitOptions options)
    {
      return s.Split(delimiter, options);
    }
  }
}
