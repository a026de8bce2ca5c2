/*
 * Builds a display name of the form surname1 [surname2], name1 [name2], limited to 35 characters,
 * and shortens the second name to its initial when the full form is longer. The four parts and the
 * result are passed by ref. execute copies them into fields, executePrivate trims and joins them,
 * and the values are then written back, including the trimmed parts. If all four parts are empty,
 * the result is an empty string and the parts come back untrimmed.
 */
using Microsoft.Win32;
using System;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Mail.Model;
using GeneXus.Messaging;
using GeneXus.Messaging.Common;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
namespace GeneXus.Programs {
	public class pconcatapenomw : GXProcedure
	{
		/// <summary>
		/// Standalone constructor; IsMain makes cleanup close the context's connections.
		/// </summary>
		public pconcatapenomw( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Humano");
		}

		/// <summary>
		/// Shares the caller's context, whose connections stay open at cleanup.
		/// </summary>
		public pconcatapenomw( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( ref string aP0_FunNom1 ,
                           ref string aP1_FunNom2 ,
                           ref string aP2_FunApe1 ,
                           ref string aP3_FunApe2 ,
                           ref string aP4_FunApeNom )
		{
			this.AV9FunNom1 = aP0_FunNom1;
			this.AV10FunNom2 = aP1_FunNom2;
			this.AV8FunApe1 = aP2_FunApe1;
			this.AV11FunApe2 = aP3_FunApe2;
			this.AV12FunApeNom = aP4_FunApeNom;
			initialize();
			executePrivate();
			aP0_FunNom1=this.AV9FunNom1;
			aP1_FunNom2=this.AV10FunNom2;
			aP2_FunApe1=this.AV8FunApe1;
			aP3_FunApe2=this.AV11FunApe2;
			aP4_FunApeNom=this.AV12FunApeNom;
		}

		/// <summary>
		/// Returns the composed name directly; the fifth ref argument is the private field
		/// aP4_FunApeNom.
		/// </summary>
		public string executeUdp( ref string aP0_FunNom1 ,
                                ref string aP1_FunNom2 ,
                                ref string aP2_FunApe1 ,
                                ref string aP3_FunApe2 )
		{
			execute(ref aP0_FunNom1, ref aP1_FunNom2, ref aP2_FunApe1, ref aP3_FunApe2, ref aP4_FunApeNom);
			return AV12FunApeNom ;
		}

		/// <summary>
		/// Runs on a separate queued instance, and the ref values written back afterwards come from
		/// this instance's fields, not from the queued run.
		/// </summary>
		public void executeSubmit( ref string aP0_FunNom1 ,
                                 ref string aP1_FunNom2 ,
                                 ref string aP2_FunApe1 ,
                                 ref string aP3_FunApe2 ,
                                 ref string aP4_FunApeNom )
		{
			pconcatapenomw objpconcatapenomw;
			objpconcatapenomw = new pconcatapenomw();
			objpconcatapenomw.AV9FunNom1 = aP0_FunNom1;
			objpconcatapenomw.AV10FunNom2 = aP1_FunNom2;
			objpconcatapenomw.AV8FunApe1 = aP2_FunApe1;
			objpconcatapenomw.AV11FunApe2 = aP3_FunApe2;
			objpconcatapenomw.AV12FunApeNom = aP4_FunApeNom;
			objpconcatapenomw.context.SetSubmitInitialConfig(context);
			objpconcatapenomw.initialize();
			ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objpconcatapenomw);
			aP0_FunNom1=this.AV9FunNom1;
			aP1_FunNom2=this.AV10FunNom2;
			aP2_FunApe1=this.AV8FunApe1;
			aP3_FunApe2=this.AV11FunApe2;
			aP4_FunApeNom=this.AV12FunApeNom;
		}

		/// <summary>
		/// Thread-pool callback that logs any exception to the event log and rethrows it.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pconcatapenomw)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("PlanCapacitacion", e);
				throw ;
			}
		}

		private void executePrivate( )
		{
			if ( StringUtil.StrCmp(AV8FunApe1, "") == 0 && StringUtil.StrCmp(AV11FunApe2, "") == 0 && StringUtil.StrCmp(AV9FunNom1, "") == 0 && StringUtil.StrCmp(AV10FunNom2, "") == 0 )
			{
				AV12FunApeNom = "";
			}
			else
			{
				// Trimming first keeps surrounding blanks out of the 35-character limit, and these
				// trimmed values are the ones execute returns to the caller.
				AV9FunNom1 = StringUtil.Trim( AV9FunNom1);
				AV10FunNom2 = StringUtil.Trim( AV10FunNom2);
				AV8FunApe1 = StringUtil.Trim( AV8FunApe1);
				AV11FunApe2 = StringUtil.Trim( AV11FunApe2);
				AV13auxiliar = AV8FunApe1;
				// An empty second surname or second name adds no separator. An empty first surname
				// or first name still leaves the ", " in place, so a first name X alone gives ",
				// X".
				if ( StringUtil.StrCmp(AV11FunApe2, "") != 0 )
				{
					AV13auxiliar = AV13auxiliar + " " + AV11FunApe2;
				}
				AV13auxiliar = AV13auxiliar + ", " + AV9FunNom1;
				if ( StringUtil.StrCmp(AV10FunNom2, "") != 0 )
				{
					AV13auxiliar = AV13auxiliar + " " + AV10FunNom2;
				}
				// Example: surnames of 10 and 11 characters and names of 8 and 9 give
				// 10+1+11+2+8+1+9 = 42, which is over 35. The second name is then reduced to its
				// initial plus a dot, giving 10+1+11+2+8+1+2 = 35.
				if ( StringUtil.Len( AV13auxiliar) > 35 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV10FunNom2)) )
				{
					AV13auxiliar = AV8FunApe1;
					if ( StringUtil.StrCmp(AV11FunApe2, "") != 0 )
					{
						AV13auxiliar = AV13auxiliar + " " + AV11FunApe2;
					}
					AV13auxiliar = AV13auxiliar + ", " + AV9FunNom1 + " " + StringUtil.Substring( AV10FunNom2, 1, 1) + ".";
				}
				// Substring is 1-based here, so this keeps the first 35 characters at most; a long
				// name without a second name is simply cut off.
				AV12FunApeNom = StringUtil.Substring( AV13auxiliar, 1, 35);
			}
			cleanup();
		}

		/// <summary>
		/// Closes connections only for a standalone instance, then ends through ExitApp.
		/// </summary>
		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			AV13auxiliar = "";
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private string AV9FunNom1 ;
		private string AV10FunNom2 ;
		private string AV8FunApe1 ;
		private string AV11FunApe2 ;
		private string AV12FunApeNom ;
		private string AV13auxiliar ;
		private string aP0_FunNom1 ;
		private string aP1_FunNom2 ;
		private string aP2_FunApe1 ;
		private string aP3_FunApe2 ;
		private string aP4_FunApeNom ;
	}

}
