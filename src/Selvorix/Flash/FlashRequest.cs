using System;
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
            result = result.TrimEnd(new char[] { ',', ' ' });
            result += ")";
            return result;
        }
    }
}
