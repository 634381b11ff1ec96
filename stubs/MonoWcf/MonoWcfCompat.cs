// Stand-in for IIS's ASP.NET compatibility mode of WCF, which Mono's WCF lacks: gives the
// storefront's Service.svc HttpContext.Current and the ASP.NET session, and answers a request
// that cannot be deserialized with a JSON error instead of letting it kill the server.
using System;
using System.Reflection;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Configuration;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using System.Web;
using System.Web.SessionState;

namespace MonoWcf
{
    // 1) Mono's SvcHttpHandler is not IRequiresSessionState -> no Session for *.svc. Wrap it.
    public sealed class SvcSessionModule : IHttpModule
    {
        public void Dispose() { }
        public void Init(HttpApplication app)
        {
            app.PostMapRequestHandler += (s, e) =>
            {
                var ctx = app.Context;
                if (ctx.Handler != null && !(ctx.Handler is IRequiresSessionState)
                    && ctx.Request.CurrentExecutionFilePath.EndsWith(".svc", StringComparison.OrdinalIgnoreCase))
                    ctx.Handler = new SessionWrapper(ctx.Handler);
            };
        }
        sealed class SessionWrapper : IHttpHandler, IRequiresSessionState
        {
            readonly IHttpHandler inner;
            public SessionWrapper(IHttpHandler inner) { this.inner = inner; }
            public bool IsReusable { get { return false; } }
            public void ProcessRequest(HttpContext context) { inner.ProcessRequest(context); }
        }
    }

    // 2) Mono runs WCF operations on a pool thread with HttpContext.Current == null even with
    //    aspNetCompatibilityEnabled (and the culture of <globalization>). Endpoint behavior (web.config behaviorExtension) that wraps
    //    every operation invoker and sets HttpContext.Current from Mono's internal request context.
    //    Mono's webHttp also reads [WebGet]/[WebInvoke] from the contract's methods only, where .NET
    //    takes them from the service's methods too: each operation is pointed at the service's
    //    method here, so this behavior goes before <webHttp/>.
    public sealed class MonoHttpContextBehavior : IEndpointBehavior
    {
        public void AddBindingParameters(ServiceEndpoint e, BindingParameterCollection p) { }
        public void ApplyClientBehavior(ServiceEndpoint e, ClientRuntime r) { }
        public void Validate(ServiceEndpoint e) { }
        public void ApplyDispatchBehavior(ServiceEndpoint e, EndpointDispatcher ed)
        {
            var serviceType = ed.ChannelDispatcher.Host.Description.ServiceType;
            foreach (OperationDescription od in e.Contract.Operations)
            {
                var method = serviceType.GetMethod(od.Name);
                if (method != null && method.IsDefined(typeof(System.ServiceModel.Web.WebInvokeAttribute), true)) od.SyncMethod = method;
            }
            foreach (DispatchOperation op in ed.DispatchRuntime.Operations)
                op.Invoker = new HttpContextInvoker(op.Invoker);
            ed.ChannelDispatcher.ErrorHandlers.Add(new JsonErrorHandler());
        }
    }

    // 3) Mono's webHttp reads only the first member of a wrapped JSON request. Endpoint behavior
    //    (web.config behaviorExtension, after <webHttp/>) that reads every member of a wrapped
    //    request with more than one parameter and leaves the reply to webHttp.
    public sealed class MonoWrappedRequestBehavior : IEndpointBehavior
    {
        public void AddBindingParameters(ServiceEndpoint e, BindingParameterCollection p) { }
        public void ApplyClientBehavior(ServiceEndpoint e, ClientRuntime r) { }
        public void Validate(ServiceEndpoint e) { }
        public void ApplyDispatchBehavior(ServiceEndpoint e, EndpointDispatcher ed)
        {
            foreach (DispatchOperation op in ed.DispatchRuntime.Operations)
            {
                var od = e.Contract.Operations.Find(op.Name);
                var invoke = od.SyncMethod.GetCustomAttributes(typeof(System.ServiceModel.Web.WebInvokeAttribute), true);
                var style = invoke.Length > 0 ? ((System.ServiceModel.Web.WebInvokeAttribute)invoke[0]).BodyStyle : System.ServiceModel.Web.WebMessageBodyStyle.Bare;
                if ((style == System.ServiceModel.Web.WebMessageBodyStyle.Wrapped || style == System.ServiceModel.Web.WebMessageBodyStyle.WrappedRequest) && od.Messages[0].Body.Parts.Count > 1)
                    op.Formatter = new WrappedRequestFormatter(op.Formatter, od);
            }
        }

        sealed class WrappedRequestFormatter : IDispatchMessageFormatter
        {
            readonly IDispatchMessageFormatter inner;
            readonly OperationDescription od;
            public WrappedRequestFormatter(IDispatchMessageFormatter inner, OperationDescription od) { this.inner = inner; this.od = od; }

            public void DeserializeRequest(Message message, object[] parameters)
            {
                OperationContext.Current.Extensions.Add(new System.ServiceModel.Web.WebOperationContext(OperationContext.Current));
                var root = System.Xml.Linq.XElement.Load(message.GetReaderAtBodyContents());
                var parts = od.Messages[0].Body.Parts;
                for (int i = 0; i < parts.Count; i++)
                {
                    var member = root.Element(parts[i].Name);
                    parameters[i] = member == null ? (parts[i].Type.IsValueType ? Activator.CreateInstance(parts[i].Type) : null)
                        : new DataContractJsonSerializer(parts[i].Type, parts[i].Name).ReadObject(member.CreateReader());
                }
            }

            public Message SerializeReply(MessageVersion version, object[] parameters, object result) { return inner.SerializeReply(version, parameters, result); }
        }
    }

    public sealed class MonoWrappedRequestElement : BehaviorExtensionElement
    {
        public override Type BehaviorType { get { return typeof(MonoWrappedRequestBehavior); } }
        protected override object CreateBehavior() { return new MonoWrappedRequestBehavior(); }
    }

    public sealed class MonoHttpContextElement : BehaviorExtensionElement
    {
        public override Type BehaviorType { get { return typeof(MonoHttpContextBehavior); } }
        protected override object CreateBehavior() { return new MonoHttpContextBehavior(); }
    }

    public sealed class HttpContextInvoker : IOperationInvoker
    {
        const BindingFlags F = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
        readonly IOperationInvoker inner;
        public HttpContextInvoker(IOperationInvoker inner) { this.inner = inner; }
        public bool IsSynchronous { get { return inner.IsSynchronous; } }
        public object[] AllocateInputs() { return inner.AllocateInputs(); }
        public object Invoke(object instance, object[] inputs, out object[] outputs)
        {
            bool set = false;
            if (HttpContext.Current == null)
            {
                var ctx = FromOperationContext();
                if (ctx != null) { HttpContext.Current = ctx; set = true; }
                // the request's culture, as ASP.NET gives it to the request thread
                var globalization = (System.Web.Configuration.GlobalizationSection)System.Web.Configuration.WebConfigurationManager.GetSection("system.web/globalization");
                if (!string.IsNullOrEmpty(globalization.Culture))
                    System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo(globalization.Culture);
            }
            try { return inner.Invoke(instance, inputs, out outputs); }
            finally { if (set) HttpContext.Current = null; }
        }
        public IAsyncResult InvokeBegin(object instance, object[] inputs, AsyncCallback cb, object st) { return inner.InvokeBegin(instance, inputs, cb, st); }
        public object InvokeEnd(object instance, out object[] outputs, IAsyncResult r) { return inner.InvokeEnd(instance, out outputs, r); }

        // Mono 6.8 internals: HttpRequestContext.Context (AspNetHttpContextInfo).Source (HttpContext)
        static HttpContext FromOperationContext()
        {
            var oc = OperationContext.Current;
            var rc = oc == null ? null : oc.RequestContext;
            var p = rc == null ? null : rc.GetType().GetProperty("Context", F);
            var info = p == null ? null : p.GetValue(rc, null);
            var s = info == null ? null : info.GetType().GetProperty("Source", F);
            return s == null ? null : s.GetValue(info, null) as HttpContext;
        }
    }

    [DataContract]
    public class JsonError { [DataMember(Name = "error")] public string Error { get; set; } }

    // 4) Without this, a request that fails to deserialize (e.g. id=x, or a POST without
    //    Content-Type: application/json) makes Mono's WebMessageEncoder throw while writing the
    //    default fault on a pool thread, and the unhandled exception kills the whole server process.
    public sealed class JsonErrorHandler : IErrorHandler
    {
        public bool HandleError(Exception error) { return true; }
        public void ProvideFault(Exception error, MessageVersion version, ref Message fault)
        {
            fault = Message.CreateMessage(version, "", new JsonError { Error = error.Message },
                new DataContractJsonSerializer(typeof(JsonError)));
            fault.Properties.Add(WebBodyFormatMessageProperty.Name, new WebBodyFormatMessageProperty(WebContentFormat.Json));
            var resp = new HttpResponseMessageProperty { StatusCode = System.Net.HttpStatusCode.InternalServerError };
            resp.Headers[System.Net.HttpResponseHeader.ContentType] = "application/json; charset=utf-8";
            fault.Properties.Add(HttpResponseMessageProperty.Name, resp);
        }
    }
}

