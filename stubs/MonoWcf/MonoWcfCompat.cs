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
    //    aspNetCompatibilityEnabled. Endpoint behavior (web.config behaviorExtension) that wraps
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

