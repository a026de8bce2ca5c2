using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// The print of a notice list: the lines of the notice file (an import's messages, one a line,
	/// as vgrabatxt writes them; or resumenavisos' summary of them) under its title, as a plain HTML
	/// document in the running request's answer. With MostrarSoloErrores 1 only the error lines
	/// ("Error, en fila ...") are printed. rimpav1 runs it by name from the notice window
	/// muestraavisos; no link of the program opens it by URL, so it is not a page.
	/// </summary>
	public class arimpav1 : GXProcedure
	{
		public arimpav1( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Humano");
		}

		public arimpav1( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( ref string aP0_archivo ,
		                     ref string aP1_titulo1 ,
		                     ref short aP2_MostrarSoloErrores )
		{
			this.AV2archivo = aP0_archivo;
			this.AV3titulo1 = aP1_titulo1;
			this.AV4MostrarSoloErrores = aP2_MostrarSoloErrores;
			initialize();
			executePrivate();
			aP0_archivo=this.AV2archivo;
			aP1_titulo1=this.AV3titulo1;
			aP2_MostrarSoloErrores=this.AV4MostrarSoloErrores;
		}

		void executePrivate( )
		{
			HRP0( ) ;
			AV5File.Source = AV2archivo;
			AV6lineas = AV5File.ReadAllLines("Windows-1252");
			AV9GXV1 = 1;
			while ( AV9GXV1 <= AV6lineas.Count )
			{
				AV7linea = AV6lineas.GetString(AV9GXV1);
				// Blank lines (the empty block of dash lines that closes a summary) are not printed.
				if ( StringUtil.StrCmp(StringUtil.Trim( AV7linea), "") != 0 )
				{
					if ( ( AV4MostrarSoloErrores != 1 ) || ( StringUtil.StrCmp(StringUtil.Upper( StringUtil.Substring( AV7linea, 1, 5)), "ERROR") == 0 ) )
					{
						HRP1( ) ;
					}
				}
				AV9GXV1 = (int)(AV9GXV1+1);
			}
			HRP2( ) ;
			cleanup();
		}

		/// <summary>The document's head and the title.</summary>
		protected void HRP0( )
		{
			if ( context.HttpContext != null )
			{
				context.HttpContext.Response.ContentType = "text/html; charset=utf-8";
			}
			context.WriteHtmlTextNl( "<!DOCTYPE html>") ;
			context.WriteHtmlText( "<html><head><meta charset=\"utf-8\"><title>") ;
			context.SendWebValue( StringUtil.RTrim( AV3titulo1)) ;
			context.WriteHtmlTextNl( "</title></head><body>") ;
			context.WriteHtmlText( "<h1>") ;
			context.SendWebValue( StringUtil.RTrim( AV3titulo1)) ;
			context.WriteHtmlTextNl( "</h1>") ;
			context.WriteHtmlTextNl( "<table id=\"AVISOS\">") ;
		}

		/// <summary>One line of the notice file.</summary>
		protected void HRP1( )
		{
			context.WriteHtmlText( "<tr><td>") ;
			context.SendWebValue( StringUtil.RTrim( AV7linea)) ;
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
			AV5File = new GxFile(context.GetPhysicalPath());
			AV6lineas = new GxSimpleCollection<string>();
			AV7linea = "";
			context.Gx_err = 0;
		}

		private short AV4MostrarSoloErrores ;
		private int AV9GXV1 ;
		private string AV2archivo ;
		private string AV3titulo1 ;
		private string AV7linea ;
		private GxSimpleCollection<string> AV6lineas ;
		private GxFile AV5File ;
	}

}
