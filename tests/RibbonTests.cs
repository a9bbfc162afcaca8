/*
 * Checks the ribbon XML for the explorer, mail read and compose windows. Every attribute starting
 * with on or get must name a public method on Ribbon. Every control with an id but no label must
 * get a text other than the fallback from GetLabelText. Control is a minimal IRibbonControl that
 * other tests also use to call the ribbon's handlers with just an id.
 */
using System.Linq;
using System.Xml.Linq;
using Microsoft.Office.Core;
using Xunit;

namespace AlteTia.Tests
{
    [Collection("Outlook")]
    public class RibbonTests
    {
        private readonly OutlookFixture outlook;

        public RibbonTests(OutlookFixture outlook)
        {
            this.outlook = outlook;
        }

        [Theory]
        [InlineData("Microsoft.Outlook.Explorer")]
        [InlineData("Microsoft.Outlook.Mail.Read")]
        [InlineData("Microsoft.Outlook.Mail.Compose")]
        public void EveryCallbackExistsAndEveryControlHasALabel(string ribbonId)
        {
            var ribbon = new Ribbon();
            var ui = XDocument.Parse(ribbon.GetCustomUI(ribbonId));
            // The prefix match takes in attributes such as getEnabled and onAction; GetMethod with
            // no flags finds only public methods, so a private handler fails.
            foreach (var callback in ui.Descendants().SelectMany(e => e.Attributes()).Where(a => a.Name.LocalName.StartsWith("on") || a.Name.LocalName.StartsWith("get")))
                Assert.True(typeof(Ribbon).GetMethod(callback.Value) != null, callback.Value + " is not on Ribbon");
            foreach (var control in ui.Descendants().Where(e => e.Attribute("id") != null && e.Attribute("label") == null))
                Assert.NotEqual("NG unknown text", outlook.Ui(() => ribbon.GetLabelText(new Control((string)control.Attribute("id")))));
        }

        public class Control : IRibbonControl
        {
            public Control(string id, object context = null)
            {
                Id = id;
                Context = context;
            }

            public string Id { get; }
            public object Context { get; }
            public string Tag => null;
        }
    }
}
