/*
 * Renders a read-only consultation form as a bare HTML skeleton, writing directly into the
 * response buffer. `webExecute` first calls `initialize_properties` to fill the shared fields, and
 * then emits six caption spans, three named inputs and two grid tables. Each input is marked
 * readonly when its enabled flag is 0. Each table is marked hidden when its visible flag is 0.
 * Finally it flushes the buffer and closes connections through `cleanup`.
 */
using GeneXus.Http;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;

namespace GeneXus.Programs
{
	public partial class consultacomprobante : GXHttpHandler, IRequiresSessionState
	{
		/// <summary>
		/// Must run before any rendering, because `webExecute` reads these fields. The default
		/// reset comes first, so the later assignments win: all three enabled flags become 1, then
		/// resolucion_dgi and referencias are set back to 0, leaving only the telephone input
		/// editable.
		/// </summary>
		protected void initialize_properties()
		{
			init_default_properties();
			edtDETValRetPerc_Jsonclick = "";
			edtDETTasa_Jsonclick = "";
			edtDETMntSujetoaRet_Jsonclick = "";
			edtDETCodRet_Jsonclick = "";
			edtDETMontoItem_Jsonclick = "";
			edtDETPrecioUnitario_Jsonclick = "";
			edtDETUniMed_Jsonclick = "";
			edtDETCantidad_Jsonclick = "";
			edtDETNomItem_Jsonclick = "";
			edtavSeparacion_Jsonclick = "";
			edtDETNroLinDet_Jsonclick = "";
			edtavFeemitelefono_Jsonclick = "";
			edtavFeemitelefono_Enabled = 1;
			edtFEEMIDomFiscal_Jsonclick = "";
			edtFEEMIRznSoc_Jsonclick = "";
			edtFEEMIRUCEmisor_Jsonclick = "";
			edtFEIDDocFchVenc_Jsonclick = "";
			cmbFEIDDocFmaPago_Jsonclick = "";
			edtFEIDDocNro_Jsonclick = "";
			edtFEIDDocSerie_Jsonclick = "";
			cmbFEIDDocTipoCFE_Jsonclick = "";
			edtFETOTTpoMoneda_Jsonclick = "";
			edtFEIDDocFchEmis_Jsonclick = "";
			edtFETOTMntPagar_Jsonclick = "";
			edtFETOTMontoNF_Jsonclick = "";
			edtFETOTMntTotCredFisc_Jsonclick = "";
			edtFETOTMntTotRetenido_Jsonclick = "";
			edtFETOTMntTotal_Jsonclick = "";
			edtFETOTMntIVaenSusp_Jsonclick = "";
			edtFETOTMntExpoyAsim_Jsonclick = "";
			edtFETOTMntIVATasaMin_Jsonclick = "";
			edtFETOTMntNetoIvaTasaMin_Jsonclick = "";
			edtFETOTMntIVATasaBasica_Jsonclick = "";
			edtFETOTMntNetoIVATasaBasica_Jsonclick = "";
			edtFETOTMntNoGrv_Jsonclick = "";
			edtFEHash_Jsonclick = "";
			edtFECAEFVD_Jsonclick = "";
			edtavResolucion_dgi_Jsonclick = "";
			edtavResolucion_dgi_Enabled = 0;
			lblTextblock25_Linktarget = "";
			lblTextblock25_Link = "";
			edtavReferencias_Enabled = 0;
			subGrid2_Allowcollapsing = 0;
			subGrid2_Allowselection = 0;
			// Colour and style codes are stored as given. Nothing in this class renders them.
			subGrid2_Backcoloreven = 15792383;
			subGrid2_Class = "WorkWith";
			subGrid2_Backcolorstyle = 3;
			subGrid2_Visible = 1;
			subGrid1_Allowcollapsing = 0;
			subGrid1_Allowselection = 0;
			subGrid1_Width = 100;
			subGrid1_Titlebackcolor = 4620980;
			subGrid1_Class = "Grid";
			subGrid1_Backcolorstyle = 3;
			subGrid1_Visible = 1;
			imgavQr_Link = "";
			lblTextblockserie_Caption = "Serie";
			lblTextblockconstancia_Caption = "Constancia";
			lblTextblockdomicilio_Caption = "Text Domicilio";
			lblTextblockreceptor1_Caption = "Text Receptor";
			lblTextblockreceptor_Caption = "Receptor";
			lblTextblocknombre_Caption = "Text Nombre";
			imgavImprimir_Link = "";
			lblTextblock25_Tooltiptext = "";
			imgavImprimir_Linktarget = "";
			imgavImprimir_Tooltiptext = "";
		}

		/// <summary>
		/// The buffer is flushed before cursors and connections are released. Connections are
		/// closed only when this handler is the main request, so a nested call leaves its caller's
		/// connections open.
		/// </summary>
		public void cleanup()
		{
			base.flushBuffer();
			CloseOpenCursors();
			if (IsMain)
			{
				context.CloseConnections();
			}
		}

		protected void CloseOpenCursors()
		{
		}

		/// <summary>
		/// Sets every enabled flag to 1 as a baseline. `initialize_properties` then selectively
		/// overrides the flags.
		/// </summary>
		private void init_default_properties()
		{
			edtavFeemitelefono_Enabled = 1;
			edtavResolucion_dgi_Enabled = 1;
			edtavReferencias_Enabled = 1;
		}

		/// <summary>
		/// If the properties were not initialized, the captions would be null, and C# concatenation
		/// would yield empty `&lt;span&gt;&lt;/span&gt;` elements. The int flags would stay 0, so
		/// every input would render readonly.
		/// </summary>
		public override void webExecute()
		{
			initialize_properties();
			context.Buffer.Write("<form>");
			// The six captions are written in this fixed order and inserted unencoded.
			foreach (string caption in new[] { lblTextblockserie_Caption, lblTextblockconstancia_Caption, lblTextblocknombre_Caption, lblTextblockreceptor_Caption, lblTextblockreceptor1_Caption, lblTextblockdomicilio_Caption })
			{
				context.Buffer.Write("<span>" + caption + "</span>");
			}
			renderInput("vFEEMITELEFONO", edtavFeemitelefono_Enabled);
			renderInput("vRESOLUCION_DGI", edtavResolucion_dgi_Enabled);
			renderInput("vREFERENCIAS", edtavReferencias_Enabled);
			renderGrid(subGrid1_Class, subGrid1_Visible);
			renderGrid(subGrid2_Class, subGrid2_Visible);
			context.Buffer.Write("</form>");
			cleanup();
		}

		private void renderInput(string name, int enabled)
		{
			// The value 0 means read-only and any other value means editable. For example,
			// `renderInput("vREFERENCIAS", 0)` writes `<input name="vREFERENCIAS" readonly>`.
			context.Buffer.Write("<input name=\"" + name + "\"" + (enabled == 0 ? " readonly" : "") + ">");
		}

		private void renderGrid(string gridClass, int visible)
		{
			// Only a visible value of exactly 0 adds the `hidden` attribute. Both grids are
			// initialized with 1, so `renderGrid("WorkWith", 1)` writes `<table
			// class="WorkWith"></table>`.
			context.Buffer.Write("<table class=\"" + gridClass + "\"" + (visible == 0 ? " hidden" : "") + "></table>");
		}

		/// <summary>
		/// Control-state strings, all cleared to empty in `initialize_properties`.
		/// </summary>
		private string edtDETValRetPerc_Jsonclick, edtDETTasa_Jsonclick, edtDETMntSujetoaRet_Jsonclick, edtDETCodRet_Jsonclick, edtDETMontoItem_Jsonclick;
		private string edtDETPrecioUnitario_Jsonclick, edtDETUniMed_Jsonclick, edtDETCantidad_Jsonclick, edtDETNomItem_Jsonclick, edtavSeparacion_Jsonclick;
		private string edtDETNroLinDet_Jsonclick, edtavFeemitelefono_Jsonclick, edtFEEMIDomFiscal_Jsonclick, edtFEEMIRznSoc_Jsonclick, edtFEEMIRUCEmisor_Jsonclick;
		private string edtFEIDDocFchVenc_Jsonclick, cmbFEIDDocFmaPago_Jsonclick, edtFEIDDocNro_Jsonclick, edtFEIDDocSerie_Jsonclick, cmbFEIDDocTipoCFE_Jsonclick;
		private string edtFETOTTpoMoneda_Jsonclick, edtFEIDDocFchEmis_Jsonclick, edtFETOTMntPagar_Jsonclick, edtFETOTMontoNF_Jsonclick, edtFETOTMntTotCredFisc_Jsonclick;
		private string edtFETOTMntTotRetenido_Jsonclick, edtFETOTMntTotal_Jsonclick, edtFETOTMntIVaenSusp_Jsonclick, edtFETOTMntExpoyAsim_Jsonclick;
		private string edtFETOTMntIVATasaMin_Jsonclick, edtFETOTMntNetoIvaTasaMin_Jsonclick, edtFETOTMntIVATasaBasica_Jsonclick, edtFETOTMntNetoIVATasaBasica_Jsonclick;
		private string edtFETOTMntNoGrv_Jsonclick, edtFEHash_Jsonclick, edtFECAEFVD_Jsonclick, edtavResolucion_dgi_Jsonclick, lblTextblock25_Linktarget, lblTextblock25_Link;
		private string subGrid2_Class, subGrid1_Class, imgavQr_Link, lblTextblockserie_Caption, lblTextblockconstancia_Caption, lblTextblockdomicilio_Caption;
		private string lblTextblockreceptor1_Caption, lblTextblockreceptor_Caption, lblTextblocknombre_Caption, imgavImprimir_Link, lblTextblock25_Tooltiptext;
		private string imgavImprimir_Linktarget, imgavImprimir_Tooltiptext;
		/// <summary>
		/// Integer flags and grid settings. The `_Enabled` and `_Visible` values act as 0/1
		/// switches read by `renderInput` and `renderGrid`.
		/// </summary>
		private int edtavFeemitelefono_Enabled, edtavResolucion_dgi_Enabled, edtavReferencias_Enabled, subGrid2_Allowcollapsing, subGrid2_Allowselection;
		private int subGrid2_Backcoloreven, subGrid2_Backcolorstyle, subGrid2_Visible, subGrid1_Allowcollapsing, subGrid1_Allowselection, subGrid1_Width;
		private int subGrid1_Titlebackcolor, subGrid1_Backcolorstyle, subGrid1_Visible;
	}
}
