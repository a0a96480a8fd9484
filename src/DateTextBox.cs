/*
 * A TextBox that, before rendering, adds a script tag for the embedded Calendar.js resource to the
 * page and sets a client click handler that passes the box to DateTextBox_setDate.
 */
using System;
using System.ComponentModel;
using System.Web.UI;
using System.Web.UI.WebControls;

[assembly: WebResource("BRABELIA.Component.Calendar.js", "text/javascript")]

namespace BRABELIA.Component
{

    [ToolboxData("<{0}:DateTextBox runat=server></{0}:DateTextBox>")]
    [DefaultProperty("Text")]
    public class DateTextBox : TextBox
    {
        [Bindable(true),
        Category("Appearance"),
        DefaultValue(""),
        Localizable(true)]
        protected override void OnPreRender(EventArgs e)
        {
            if (Page != null)
            {
                string script = "<script type='text/javascript' src='" + Page.ClientScript.GetWebResourceUrl(typeof(DateTextBox), "BRABELIA.Component.Calendar.js") + "'></script>";

                // The fixed key means several boxes on one page add the script tag only once.
                Page.RegisterStartupScript("DateTextBox", script);
            }
            // This runs even when Page is null.
            Attributes.Add("onclick", "javascript:DateTextBox_setDate(this);");
            base.OnPreRender(e);
        }
    }

}
