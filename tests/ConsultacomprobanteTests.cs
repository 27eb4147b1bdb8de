/*
 * Runs the consultacomprobante page through the stubbed handler with an in-memory HttpContext,
 * then checks the HTML it wrote and whether its connections were closed.
 */
using System.IO;
using System.Web;
using GeneXus.Programs;
using Xunit;

public class ConsultacomprobanteTests
{
	private static string Request(consultacomprobante page)
	{
		StringWriter output = new StringWriter();
		// The response writes into this StringWriter, so the page output can be read back after
		// ProcessRequest returns.
		HttpContext httpContext = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(output));
		page.ProcessRequest(httpContext);
		return output.ToString();
	}

	[Fact]
	public void PageShowsItsFormAndClosesConnections()
	{
		consultacomprobante page = new consultacomprobante();
		string html = Request(page);
		Assert.Contains("<span>Constancia</span>", html);
		Assert.Contains("<input name=\"vFEEMITELEFONO\">", html);
		Assert.Contains("<input name=\"vRESOLUCION_DGI\" readonly>", html);
		Assert.Contains("class=\"WorkWith\"", html);
		Assert.True(page.context.ConnectionsClosed);
	}

	[Fact]
	public void CleanupWhenNotMainFlushesAndLeavesConnectionsOpen()
	{
		consultacomprobante page = new consultacomprobante();
		// A non-main page is expected to still flush its form but leave connections open.
		page.IsMain = false;
		Assert.Contains("<form>", Request(page));
		Assert.False(page.context.ConnectionsClosed);
	}
}
