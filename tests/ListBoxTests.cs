/*
 * Calls two methods of FrontOfficeOrcaAdapterGenericELB directly, with no web request. One fills a
 * column template from a result record's attributes; the other resolves an input parameter setting
 * against a request's user fields.
 */
using System.Xml;
using Xunit;

namespace FrontOfficeOrcaAdapter.Tests
{
    /// <summary>
    /// The list box rules that run in-process; the strip markers "[[" and "]]" come from this test
    /// assembly's App.config, as they come from web.config in the host.
    /// </summary>
    public class ListBoxTests
    {
        /// <summary>
        /// Each bracketed name becomes that attribute's value. A name with no attribute, such as
        /// [Middle], becomes empty, leaving "Ann ".
        /// </summary>
        [Theory]
        [InlineData("[First] [Last] ([First])", "Ann Lee (Ann)")]
        [InlineData("[First] [Middle]", "Ann ")]
        public void ColumnTemplateIsFilledFromTheResultRecordAttributes(string template, string expected)
        {
            XmlDocument record = new XmlDocument();
            record.LoadXml("<User First=\"Ann\" Last=\"Lee\" />");

            string value = new FrontOfficeOrcaAdapterGenericELB().ParseELBValue(record.DocumentElement, null, template);

            Assert.Equal(expected, value);
        }

        /// <summary>
        /// A bracketed setting looks up the user field by code; [DEPARTMENT] finds the code
        /// "Department", so case does not matter. From "x[[Sales]]y" only the text between the
        /// markers is kept. "[[North" has no closing marker and comes back whole. An unbracketed
        /// setting is returned as written, and an unknown field gives an empty string.
        /// </summary>
        [Theory]
        [InlineData("[DEPARTMENT]", "Sales")]
        [InlineData("department", "department")]
        [InlineData("[REGION]", "[[North")]
        [InlineData("[MISSING]", "")]
        public void InputParameterValueComesFromAUserFieldOrALiteralWithStripMarkersApplied(string setting, string expected)
        {
            XmlDocument request = new XmlDocument();
            request.LoadXml("<bXML xmlns=\"http://www.melravik.com/Schemas\"><RequestHeader><UserFields>"
                + "<UserField><FieldCode>Department</FieldCode><SingleValueType><Value>x[[Sales]]y</Value></SingleValueType></UserField>"
                + "<UserField><FieldCode>REGION</FieldCode><SingleValueType><Value>[[North</Value></SingleValueType></UserField>"
                + "</UserFields></RequestHeader></bXML>");
            // The prefix n is bound to the bXML namespace, since every element of the request is
            // in it.
            XmlNamespaceManager ns = new XmlNamespaceManager(request.NameTable);
            ns.AddNamespace("n", "http://www.melravik.com/Schemas");

            Assert.Equal(expected, new FrontOfficeOrcaAdapterGenericELB().GetInputParameterValue(setting, request, ns));
        }
    }
}
