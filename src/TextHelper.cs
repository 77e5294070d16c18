/*
 * Converts a value to trimmed plain text: null, DBNull and blank values give an empty string,
 * non-RTF strings pass through, and RTF is rendered to text by a rich-edit document server.
 */
using System;
using System.Runtime.CompilerServices;
using DevExpress.XtraRichEdit;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace QuaveRen
{
  [StandardModule]
  public sealed class TextHelper
  {
    public static string GetPlainText(object value)
    {
      try
      {
        if (value == null || Information.IsDBNull(value))
          return string.Empty;
        string s = value.ToString().Trim();
        if (Operators.CompareString(s, "", false) == 0)
          return "";
        // The RTF header check ignores case, so "{\RTF1" also counts as RTF.
        if (!s.StartsWith("{\\rtf", StringComparison.OrdinalIgnoreCase))
          return s;
        using (RichEditDocumentServer editDocumentServer = new RichEditDocumentServer())
        {
          editDocumentServer.RtfText = s;
          return editDocumentServer.Document.Text.Trim();
        }
      }
      catch (Exception ex)
      {
        // Any exception, such as from malformed RTF, is swallowed and returned as empty text.
        ProjectData.SetProjectError(ex);
        string empty = "";
        ProjectData.ClearProjectError();
        return empty;
      }
    }
  }
}
