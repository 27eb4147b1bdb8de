// Plain stand-in for the GeneXus.Http runtime, which no package serves: only what consultacomprobante calls.
using System.IO;
using System.Web;

namespace GeneXus.Http
{
	public class GxContext
	{
		public HttpContext HttpContext;
		public StringWriter Buffer = new StringWriter();
		public bool ConnectionsClosed;

		public void CloseConnections()
		{
			// Only records the call in this flag, which the tests read.
			ConnectionsClosed = true;
		}
	}

	public abstract class GXHttpHandler : IHttpHandler
	{
		public GxContext context = new GxContext();

		public bool IsMain { get; set; } = true;

		public bool IsReusable
		{
			get { return false; }
		}

		public void ProcessRequest(HttpContext httpContext)
		{
			context.HttpContext = httpContext;
			webExecute();
		}

		public abstract void webExecute();

		protected void flushBuffer()
		{
			context.HttpContext.Response.Write(context.Buffer.ToString());
			context.Buffer.GetStringBuilder().Clear();
		}
	}
}
