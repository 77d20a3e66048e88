/*
 * Turns an XML call description into a function name and a typed argument array, recording any
 * parse failure instead of throwing. The constructor reads the root element's name attribute and
 * converts each child of arguments through ReadValue. ToString renders the result as a call
 * expression.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml;

namespace Selvorix.Flash
{
    public class FlashRequest
    {
        public bool HasError { get; private set; }
        public string Error { get; private set; }

        public FlashRequest(string xml)
        {
            Xml = xml;
            // Arguments starts empty, so a failed parse still leaves a non-null array for ToString
            // to loop over.
            Arguments = new object[0];
            try
            {
                XmlDocument document = new XmlDocument();
                document.LoadXml(xml);
                Function = document.DocumentElement.GetAttribute("name");
                List<object> arguments = new List<object>();
                foreach (XmlNode node in document.DocumentElement.SelectNodes("arguments/*"))
                {
                    arguments.Add(ReadValue(node));
                }
                Arguments = arguments.ToArray();
            }
            catch (Exception e)
            {
                HasError = true;
                Error = e.Message;
            }
        }

        private static object ReadValue(XmlNode node)
        {
            switch (node.Name)
            {
                case "string": return node.InnerText;
                // The invariant culture makes "1.5" parse the same whatever the machine's locale
                // decimal separator is.
                case "number": return double.Parse(node.InnerText, CultureInfo.InvariantCulture);
                case "true": return true;
                case "false": return false;
                case "null":
                case "undefined": return null;
                // Throwing aborts the constructor's loop before Arguments is assigned, so HasError
                // is set and Arguments stays empty.
                default: throw new FormatException("Unknown argument element <" + node.Name + ">.");
            }
        }

        public string Function { get; set; }
        public object[] Arguments { get; set; }
        public string Xml { get; private set; }

        public override string ToString()
        {
            string result = Function + "(";
            foreach (object o in Arguments)
            {
                result += o + ", ";
            }
            // For example, "f(a, 2, " becomes "f(a, 2".
            result = result.TrimEnd(new char[] { ',', ' ' });
            result += ")";
            return result;
        }
    }
}
