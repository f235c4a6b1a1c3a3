/*
 * Builds an "&"-joined URL query string from one pair per Append call. Each Append returns the
 * builder itself so calls can be chained.
 */
using System;
using System.Text;

namespace DHOAgent
{
  class QueryStringBuilder
  {
    StringBuilder sb;

    public QueryStringBuilder()
    {
      this.sb = new StringBuilder();
    }

    public QueryStringBuilder Append(string key, string value)
    {
      if (sb.Length > 0) sb.Append("&");
      sb.Append(key);
      sb.Append("=");
      // Only the value is percent-escaped. The key, and the whole string given to the
      // single-argument overload, are written unchanged.
      sb.Append(Uri.EscapeDataString(value));

      return this;
    }

    public QueryStringBuilder Append(string keyValue)
    {
      if (sb.Length > 0) sb.Append("&");
      sb.Append(keyValue);
      return this;
    }

    public override String ToString()
    {
      return sb.ToString();
    }
  }
}
