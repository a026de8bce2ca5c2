/*
 * Writes the filtered audit lines as an HTML table, either as a page of its own or through execute
 * inside a caller's context. Both entry points fill the four filter fields and then run
 * executePrivate. It turns the description into a LIKE pattern with pbusquizar, writes the head,
 * and reads cursor 1 row by row into the A fields for HRP1 to print, closing with HRP2. The
 * filters reach the query twice: as constraints through dynParam, which shape the statement's
 * text, and as the seven bound values of execute.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// The audit report: the lines of the audit trail (Auditori) that the filters let through,
	/// in entry and line order, with their date, time, user and task. rrptauditoria runs it with
	/// its four filters (from date, task, user name, description); served as arrptauditoria.aspx
	/// it takes them as the URL's parameters in that order, none meaning the whole trail. Its
	/// query is the audit panel's (auditor__default). The page is a plain HTML document.
	/// </summary>
	public class arrptauditoria : GXHttpHandler
	{
		/// <summary>
		/// Builds its own context and loads the data stores; IsMain true makes cleanup close the
		/// connections at the end.
		/// </summary>
		public arrptauditoria( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			this.dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Humano");
		}

		/// <summary>
		/// Shares the caller's context; IsMain false leaves the connections open for the caller.
		/// </summary>
		public arrptauditoria( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			this.dsDefault = context.GetDataStore("Default");
		}

		public override void webExecute( )
		{
			initialize();
			AV2Fecha = context.localUtil.ParseDateParm( GetFirstPar( "Fecha"));
			// The task is read as a number with '.' as decimal mark and cast to short; 0 lets
			// every task through, by the query's OR test.
			AV3Tareas = (short)(NumberUtil.Val( GetNextPar( ), "."));
			AV4UsuNombre = GetNextPar( );
			AV5AudDesc = GetNextPar( );
			executePrivate();
		}

		/// <summary>
		/// The filters come back as they went in, since executePrivate writes only its own working
		/// fields.
		/// </summary>
		public void execute( ref DateTime aP0_Fecha ,
		                     ref short aP1_Tareas ,
		                     ref string aP2_UsuNombre ,
		                     ref string aP3_AudDesc )
		{
			this.AV2Fecha = aP0_Fecha;
			this.AV3Tareas = aP1_Tareas;
			this.AV4UsuNombre = aP2_UsuNombre;
			this.AV5AudDesc = aP3_AudDesc;
			initialize();
			executePrivate();
			aP0_Fecha=this.AV2Fecha;
			aP1_Tareas=this.AV3Tareas;
			aP2_UsuNombre=this.AV4UsuNombre;
			aP3_AudDesc=this.AV5AudDesc;
		}

		void executePrivate( )
		{
			/* GeneXus formulas. */
			// The description is looked for anywhere in the line, its vowels with or without
			// accents (pbusquizar); an empty one leaves the filter out.
			AV6AudDesc2 = "";
			// Example: " josé " trims to "josé", pbusquizar gives "J[OÓÒ]S[EÉÈ]", and the field
			// becomes "%J[OÓÒ]S[EÉÈ]".
			if ( StringUtil.Len( StringUtil.Trim( AV5AudDesc)) > 0 )
			{
				GXt_char1 = "";
				new GeneXus.Programs.pbusquizar(context ).execute(  StringUtil.Trim( AV5AudDesc), out  GXt_char1) ;
				AV6AudDesc2 = "%" + GXt_char1;
			}
			// The head is written before the cursor opens, so an empty result still gives a table
			// holding only its titles.
			HRP0( ) ;
			// The bound LIKE pattern is right-padded with '%' to 200, the parameter's declared
			// length, so the match may end anywhere; the unpadded AV6AudDesc2 goes in separately
			// so that an empty description turns the condition off.
			lV6AudDesc2 = StringUtil.PadR( StringUtil.RTrim( AV6AudDesc2), 200, "%");
			// conditional_H00813 in auditor__default receives these eight values in exactly this
			// order, so any change here must be made there too.
			pr_default.dynParam(1, new Object[]{ new Object[]{
			                                     AV2Fecha ,
			                                     A77AudFecha ,
			                                     A80TarCodigo ,
			                                     AV3Tareas ,
			                                     A16AudDescrip ,
			                                     AV6AudDesc2 ,
			                                     A79UsuNombre ,
			                                     AV4UsuNombre } });
			/* Using cursor H00813 */
			pr_default.execute(1, new Object[] {AV3Tareas, AV3Tareas, lV6AudDesc2, AV6AudDesc2, AV4UsuNombre, AV4UsuNombre, AV2Fecha});
			// Status 101 on cursor 1 ends the loop; each pass copies the one-element buffers that
			// getResults filled for the row into the fields HRP1 prints, then moves on.
			while ( (pr_default.getStatus(1) != 101) )
			{
				A79UsuNombre = H00813_A79UsuNombre[0];
				A16AudDescrip = H00813_A16AudDescrip[0];
				A80TarCodigo = H00813_A80TarCodigo[0];
				A77AudFecha = H00813_A77AudFecha[0];
				A76AudLinea = H00813_A76AudLinea[0];
				A75AudCorrela = H00813_A75AudCorrela[0];
				A78AudHora = H00813_A78AudHora[0];
				A81TarDescrip = H00813_A81TarDescrip[0];
				n81TarDescrip = H00813_n81TarDescrip[0];
				HRP1( ) ;
				pr_default.readNext(1);
			}
			pr_default.close(1);
			HRP2( ) ;
			cleanup();
		}

		/// <summary>The document's head and the table's titles.</summary>
		protected void HRP0( )
		{
			// Without an HTTP context there is no response to type, and only the markup is
			// written.
			if ( context.HttpContext != null )
			{
				context.HttpContext.Response.ContentType = "text/html; charset=utf-8";
			}
			context.WriteHtmlTextNl( "<!DOCTYPE html>") ;
			context.WriteHtmlTextNl( "<html><head><meta charset=\"utf-8\"><title>Auditoría</title></head><body>") ;
			context.WriteHtmlTextNl( "<h1>Auditoría</h1>") ;
			context.WriteHtmlTextNl( "<table id=\"AUDITORIA\">") ;
			context.WriteHtmlTextNl( "<tr><th>Fecha</th><th>Hora</th><th>Usuario</th><th>Tarea</th><th>Descripción</th></tr>") ;
		}

		/// <summary>One line of the trail.</summary>
		protected void HRP1( )
		{
			context.WriteHtmlText( "<tr><td>") ;
			context.SendWebValue( context.localUtil.Format( A77AudFecha, "99/99/9999")) ;
			context.WriteHtmlText( "</td><td>") ;
			context.SendWebValue( StringUtil.RTrim( A78AudHora)) ;
			context.WriteHtmlText( "</td><td>") ;
			context.SendWebValue( StringUtil.RTrim( A79UsuNombre)) ;
			context.WriteHtmlText( "</td><td>") ;
			// A null task description, as when the LEFT JOIN finds no task, shows the code
			// instead: code 7 prints as "7".
			context.SendWebValue( (n81TarDescrip ? StringUtil.LTrimStr( (decimal)(A80TarCodigo), 3, 0) : StringUtil.RTrim( A81TarDescrip))) ;
			context.WriteHtmlText( "</td><td>") ;
			context.SendWebValue( StringUtil.RTrim( A16AudDescrip)) ;
			context.WriteHtmlTextNl( "</td></tr>") ;
		}

		protected void HRP2( )
		{
			context.WriteHtmlTextNl( "</table>") ;
			context.WriteHtmlTextNl( "</body></html>") ;
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			AV6AudDesc2 = "";
			lV6AudDesc2 = "";
			GXt_char1 = "";
			A77AudFecha = DateTime.MinValue;
			A16AudDescrip = "";
			A79UsuNombre = "";
			A78AudHora = "";
			A81TarDescrip = "";
			H00813_A79UsuNombre = new string[] {""} ;
			H00813_n79UsuNombre = new bool[] {false} ;
			H00813_A16AudDescrip = new string[] {""} ;
			H00813_n16AudDescrip = new bool[] {false} ;
			H00813_A80TarCodigo = new short[1] ;
			H00813_n80TarCodigo = new bool[] {false} ;
			H00813_A77AudFecha = new DateTime[] {DateTime.MinValue} ;
			H00813_n77AudFecha = new bool[] {false} ;
			H00813_A76AudLinea = new short[1] ;
			H00813_A75AudCorrela = new long[1] ;
			H00813_A78AudHora = new string[] {""} ;
			H00813_n78AudHora = new bool[] {false} ;
			H00813_A81TarDescrip = new string[] {""} ;
			H00813_n81TarDescrip = new bool[] {false} ;
			// The three buffer sets line up with the three cursors of auditor__default by
			// position; the second, for H00813, must keep the element order of getResults case 1,
			// from buf[0] the user name to buf[13] the null flag of the task description.
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.auditor__default(),
				new Object[][] {
					new Object[] {
					new short[1], new string[] {""}, new bool[] {false}
					}
					, new Object[] {
					H00813_A79UsuNombre, H00813_n79UsuNombre, H00813_A16AudDescrip, H00813_n16AudDescrip, H00813_A80TarCodigo, H00813_n80TarCodigo, H00813_A77AudFecha, H00813_n77AudFecha, H00813_A76AudLinea, H00813_A75AudCorrela,
					H00813_A78AudHora, H00813_n78AudHora, H00813_A81TarDescrip, H00813_n81TarDescrip
					}
					, new Object[] {
					new string[] {""}
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private short AV3Tareas ;
		private short A80TarCodigo ;
		private short A76AudLinea ;
		private long A75AudCorrela ;
		private string AV4UsuNombre ;
		private string AV5AudDesc ;
		private string AV6AudDesc2 ;
		private string lV6AudDesc2 ;
		private string GXt_char1 ;
		private string A16AudDescrip ;
		private string A79UsuNombre ;
		private string A78AudHora ;
		private string A81TarDescrip ;
		/// <summary>
		/// True when the row's task description came back null.
		/// </summary>
		private bool n81TarDescrip ;
		private DateTime AV2Fecha ;
		private DateTime A77AudFecha ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] H00813_A79UsuNombre ;
		private bool[] H00813_n79UsuNombre ;
		private string[] H00813_A16AudDescrip ;
		private bool[] H00813_n16AudDescrip ;
		private short[] H00813_A80TarCodigo ;
		private bool[] H00813_n80TarCodigo ;
		private DateTime[] H00813_A77AudFecha ;
		private bool[] H00813_n77AudFecha ;
		private short[] H00813_A76AudLinea ;
		private long[] H00813_A75AudCorrela ;
		private string[] H00813_A78AudHora ;
		private bool[] H00813_n78AudHora ;
		private string[] H00813_A81TarDescrip ;
		private bool[] H00813_n81TarDescrip ;
	}

}
