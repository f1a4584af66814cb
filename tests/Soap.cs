/*
 * Builds a SOAP 1.1 envelope from a method name and name, value pairs, posts it with
 * HttpWebRequest, and returns the method's Result element. Value turns arguments into
 * culture-invariant element text. Faults, including those that arrive as HTTP errors, are raised
 * as SoapFault.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Xml;
using System.Xml.Linq;

namespace Director.Tests
{
    /// <summary>
    /// Calls a web method of the started Director (host.sh) over SOAP, as its callers do.
    /// </summary>
    public static class Soap
    {
        /// <summary>
        /// Namespace of every request element and of the Result element read back.
        /// </summary>
        public static readonly XNamespace Tempuri = "http://tempuri.org/";
        public const string Url = "http://localhost:8080/Director.asmx";

        /// <summary>
        /// Sends method with the given parameter names and values, in order, and returns its
        /// Result element (null where it has none). A SOAP fault is thrown as SoapFault.
        /// </summary>
        public static XElement Call(string method, params object[] namesAndValues)
        {
            XElement request = new XElement(Tempuri + method);
            // Arguments are read as name, value pairs.
            for (int i = 0; i < namesAndValues.Length; i += 2)
            {
                // A null value leaves the element out, so the method receives that parameter as
                // not sent.
                if (namesAndValues[i + 1] != null)
                    request.Add(new XElement(Tempuri + (string)namesAndValues[i], Value(namesAndValues[i + 1])));
            }
            XNamespace soap = "http://schemas.xmlsoap.org/soap/envelope/";
            XDocument envelope = new XDocument(new XElement(soap + "Envelope", new XElement(soap + "Body", request)));

            HttpWebRequest http = (HttpWebRequest)WebRequest.Create(Url);
            http.Method = "POST";
            http.ContentType = "text/xml; charset=utf-8";
            // SOAPAction is the namespace plus the method name, in quotes.
            http.Headers.Add("SOAPAction", "\"http://tempuri.org/" + method + "\"");
            // Timeout is in milliseconds, so 200000 is 200 seconds.
            http.Timeout = 200000;
            using (StreamWriter writer = new StreamWriter(http.GetRequestStream()))
                envelope.Save(writer);

            XDocument response;
            try
            {
                using (WebResponse answer = http.GetResponse())
                    response = XDocument.Load(answer.GetResponseStream());
            }
            catch (WebException ex)
            {
                // Without a response, for example when no server is listening, there is no body to
                // read, so the error is rethrown. With a response, a fault body sent under an HTTP
                // error status is read like a normal answer.
                if (ex.Response == null)
                    throw;
                response = XDocument.Load(ex.Response.GetResponseStream());
            }
            XElement fault = response.Descendants(soap + "Fault").FirstOrDefault();
            if (fault != null)
                throw new SoapFault((string)fault.Element("faultstring"));
            // The answer's value is in an element named after the method plus Result; when the
            // answer has no such element, null is returned.
            return response.Descendants(Tempuri + method + "Result").FirstOrDefault();
        }

        /// <summary>The text of the first element under result with that local name.</summary>
        public static string Get(this XElement result, string name)
        {
            // The search runs depth-first in document order and ignores namespaces, so the first
            // element with that local name wins.
            XElement found = result.Descendants().FirstOrDefault(e => e.Name.LocalName == name);
            return found == null ? null : found.Value;
        }

        private static object Value(object value)
        {
            if (value is DateTime)
                return XmlConvert.ToString((DateTime)value, XmlDateTimeSerializationMode.Unspecified);
            // bool is written in lowercase, the form xsd:boolean uses, whereas ToString would give
            // True.
            if (value is bool)
                return (bool)value ? "true" : "false";
            // Numbers use the invariant culture, so 12.5 stays 12.5 even where the current culture
            // uses a decimal comma.
            if (value is IFormattable)
                return ((IFormattable)value).ToString(null, CultureInfo.InvariantCulture);
            // Strings, XElement values and XElement arrays pass through unchanged, and an array's
            // elements become children of the parameter element.
            return value;
        }
    }

    /// <summary>
    /// Carries the faultstring text of a SOAP fault as its message.
    /// </summary>
    public class SoapFault : Exception
    {
        public SoapFault(string message) : base(message)
        {
        }
    }
}
