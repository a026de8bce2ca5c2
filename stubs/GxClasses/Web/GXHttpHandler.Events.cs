// Stand-in for the generator's runtime library: an event's inputs. The generator's client script
// sends with each event the values of the variables that the event's metadata lists as its inputs
// (iparms: {av:'AV22respuesta',fld:'vRESPUESTA'}), and the runtime puts them into the object's
// variables before the event runs, also those that no control of the form reads (a component's
// hidden variables, as the answer a window gave back into them). Here the form posted (or kept by
// a window) holds those fields; a component served by itself takes them before its event.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.Text.RegularExpressions;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Http
{
   public abstract partial class GXHttpHandler
   {
      readonly Dictionary<string, string> _eventInputs = new Dictionary<string, string>();
      static readonly Regex InputField = new Regex(@"\{av:'(AV\d+\w+)',fld:'(v\w+)'");

      /// <summary>Keeps an event's metadata; its input part (iparms) names the variables that the event takes from the form.</summary>
      public void setEventMetadata(string eventName, string metadata)
      {
         if (metadata == null || !metadata.Contains("iparms:")) return;
         int end = metadata.IndexOf("oparms:", StringComparison.Ordinal);
         string inputs = end < 0 ? metadata : metadata.Substring(0, end);
         foreach (Match m in InputField.Matches(inputs))
            _eventInputs[m.Groups[1].Value] = m.Groups[2].Value;
      }

      /// <summary>
      /// Puts into the variables that the events take as inputs the values that the form posted
      /// under their fields (prefix + vNAME): texts, numbers, flags and dates (day/month/year).
      /// </summary>
      public void TakeEventInputs(string prefix)
      {
         foreach (var input in _eventInputs)
         {
            string[] posted = GxWindows.Form(context)?.GetValues(prefix + input.Value.ToUpperInvariant());
            if (posted == null || posted.Length == 0) continue;
            string text = posted[posted.Length - 1] ?? "";
            FieldInfo field = GetType().GetField(input.Key, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            if (field == null) continue;
            Type t = field.FieldType;
            if (t == typeof(string)) field.SetValue(this, text);
            else if (t == typeof(bool)) field.SetValue(this, StringUtil.StrToBool(text));
            else if (t == typeof(DateTime)) field.SetValue(this, context.localUtil.CToD(text, 3));
            else if (t.IsPrimitive || t == typeof(decimal))
               field.SetValue(this, Convert.ChangeType(NumberUtil.Val(text, "."), t, CultureInfo.InvariantCulture));
         }
      }
   }
}
