/*
 * Configures log4net from the application's configuration once, when the application starts.
 */
using System;
using System.Web;
using System.Web.UI;
using log4net;

namespace dalteTra
{
    public class Global : HttpApplication
    {
        protected void Application_Start(Object sender, EventArgs e)
        {
            log4net.Config.XmlConfigurator.Configure();
        }
    }
}
