/*
 * Fills {{key}} placeholders in an email template with values from a data dictionary. For each
 * mapping entry, the mapped attribute name is looked up in the data and the value is formatted by
 * its attribute type. Every occurrence of that key's placeholder is then replaced. A value that is
 * absent, fails to format or formats to empty leaves its placeholder in place.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lib_Shared.Models.Api;
using Lib_Common.Shared.Extensions;

namespace Lib_Common.Shared.Email;

public static class EmailFormatter
{
    /// <summary>
    /// Null gives an empty string, except for expiration dates, which become "Never". Phone strings
    /// are parsed to a 64-bit number and printed with dashes, so "5551234567" becomes
    /// "555-123-4567". Non-numeric text or a value of the wrong type throws, and FormatEmail
    /// catches that.
    /// </summary>
    private static string FormatData(object data, AttributeType type)
    {
        if (data == null && type != AttributeType.ExpirationDate)
        {
            return string.Empty;
        }

        return type switch
        {
            AttributeType.String => (string)data,
            AttributeType.Int => ((int)data).ToString(),
            AttributeType.Phone => data != null && !String.IsNullOrEmpty((string)data) ? string.Format("{0:###-###-####}", Convert.ToInt64((string)data)) : string.Empty,
            AttributeType.ExpirationDate => data != null ? data.ToString() : "Never",
            _ => data.ToString(),
        };
    }

    public static string FormatEmail(Dictionary<string, object> data, string template, Dictionary<string, AttributeMap> mapping)
    {
        // An empty template or null data returns the template unchanged. Mapping is not checked,
        // and a null mapping throws at mapping.Count.
        if (String.IsNullOrEmpty(template) || data == null)
        {
            return template;
        }

        string templateCopy = new string(template.AsSpan());

        for (int i = 0; i < mapping.Count; i++)
        {
            var property = mapping.ElementAt(i);
            object val;

            // The data is keyed by the mapped attribute name, while the placeholder uses the
            // mapping key.
            if (data.TryGetValue(property.Value.AttributeName, out val))
            {
                string formatedData = string.Empty;

                try
                {
                    formatedData = FormatData(val, property.Value.AttributeType);
                }
                catch
                {
                }

                if (!string.IsNullOrEmpty(formatedData))
                {
                    // Replace swaps every occurrence of the placeholder, not just the first.
                    templateCopy = templateCopy.Replace("{{" + property.Key + "}}", formatedData);                    
                }
            }
        }

        return templateCopy;
    }
}
