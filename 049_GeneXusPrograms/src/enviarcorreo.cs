/*
 * Sends one e-mail through an SMTP session built from the caller's host, sender, credentials and
 * authentication flag, and reports the session's error code back. The entry points copy their
 * arguments into fields. initialize creates fresh recipient, message and session objects, and
 * executePrivate fills them, logs in, sends, logs out and ends with cleanup. execute runs on the
 * calling thread, while executeSubmit copies the arguments into a new instance and queues its run
 * on the thread pool. A nonzero code also puts the session's error description on the message
 * list.
 */
using System;
using System.Drawing.Printing;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XMLSerialize;

namespace GeneXus.Programs {
	public class enviarcorreo : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: it builds its own context and data stores and sets IsMain, so
		/// cleanup closes the connections.
		/// </summary>
		public enviarcorreo( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Humano");
		}

		/// <summary>
		/// Shares the caller's context; IsMain false keeps cleanup from closing connections the
		/// caller still uses.
		/// </summary>
		public enviarcorreo( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_destino ,
                             string aP1_direccion ,
                             string aP2_usuario ,
                             string aP3_pwd ,
                             string aP4_host ,
                             short aP5_autenticacion ,
                             string aP6_asunto ,
                             string aP7_cuerpo ,
                             string aP8_cuerpoHTML ,
                             out long aP9_error )
		{
			this.AV12destino = aP0_destino;
			this.AV18direccion = aP1_direccion;
			this.AV17usuario = aP2_usuario;
			this.AV19pwd = aP3_pwd;
			this.AV16host = aP4_host;
			this.AV20autenticacion = aP5_autenticacion;
			this.AV11asunto = aP6_asunto;
			this.AV13cuerpo = aP7_cuerpo;
			this.AV14cuerpoHTML = aP8_cuerpoHTML;
			// The error starts at 0 and only executePrivate changes it; initialize must run first
			// because it creates the mail objects that executePrivate dereferences.
			this.AV15error = 0 ;
			initialize();
			executePrivate();
			aP9_error=this.AV15error;
		}

		/// <summary>
		/// Runs execute synchronously and returns the resulting error code instead of using an out
		/// parameter.
		/// </summary>
		public long executeUdp( string aP0_destino ,
                                string aP1_direccion ,
                                string aP2_usuario ,
                                string aP3_pwd ,
                                string aP4_host ,
                                short aP5_autenticacion ,
                                string aP6_asunto ,
                                string aP7_cuerpo ,
                                string aP8_cuerpoHTML )
		{
			execute(aP0_destino, aP1_direccion, aP2_usuario, aP3_pwd, aP4_host, aP5_autenticacion, aP6_asunto, aP7_cuerpo, aP8_cuerpoHTML, out aP9_error);
			return AV15error ;
		}

		public void executeSubmit( string aP0_destino ,
                                   string aP1_direccion ,
                                   string aP2_usuario ,
                                   string aP3_pwd ,
                                   string aP4_host ,
                                   short aP5_autenticacion ,
                                   string aP6_asunto ,
                                   string aP7_cuerpo ,
                                   string aP8_cuerpoHTML ,
                                   out long aP9_error )
		{
			enviarcorreo objenviarcorreo;
			// A separate instance with its own context carries the arguments, so the queued run
			// does not share fields with this one.
			objenviarcorreo = new enviarcorreo();
			objenviarcorreo.AV12destino = aP0_destino;
			objenviarcorreo.AV18direccion = aP1_direccion;
			objenviarcorreo.AV17usuario = aP2_usuario;
			objenviarcorreo.AV19pwd = aP3_pwd;
			objenviarcorreo.AV16host = aP4_host;
			objenviarcorreo.AV20autenticacion = aP5_autenticacion;
			objenviarcorreo.AV11asunto = aP6_asunto;
			objenviarcorreo.AV13cuerpo = aP7_cuerpo;
			objenviarcorreo.AV14cuerpoHTML = aP8_cuerpoHTML;
			objenviarcorreo.AV15error = 0 ;
			objenviarcorreo.context.SetSubmitInitialConfig(context);
			objenviarcorreo.initialize();
			// PropagateCulture wraps the callback so the pool thread runs with the caller's
			// culture; the prepared instance is passed as the callback state.
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objenviarcorreo);
			aP9_error=this.AV15error;
		}

		/// <summary>
		/// Pool-thread body: any exception is written to the event log under the name shown and
		/// then rethrown.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((enviarcorreo)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("PlanCapacitacion", e);
				throw;
			}
		}

		void executePrivate( )
		{
			AV8destinatario.Address = AV12destino;
			AV9mensaje.To.Clear();
			AV9mensaje.To.Add(AV8destinatario);
			AV9mensaje.Subject = AV11asunto;
			// Only one body format is set. An HTML body that is null, empty or only trailing
			// spaces counts as empty, so "   " sends cuerpo as Text; otherwise only HTMLText is
			// set.
			if ( string.IsNullOrEmpty(StringUtil.RTrim( AV14cuerpoHTML)) )
			{
				AV9mensaje.Text = AV13cuerpo;
			}
			else
			{
				AV9mensaje.HTMLText = AV14cuerpoHTML;
			}
			AV10smtp.Host = AV16host;
			AV10smtp.Sender.Name = AV17usuario;
			AV10smtp.Sender.Address = AV18direccion;
			AV10smtp.Authentication = AV20autenticacion;
			AV10smtp.ErrDisplay = 1;
			AV10smtp.UserName = AV17usuario;
			AV10smtp.Password = AV19pwd;
			// Send and logout happen only when login reports error code 0; otherwise the login
			// error is what is returned. Logout resets the session's error, so the send's code and
			// description are kept before it.
			AV10smtp.Login();
			AV15error = AV10smtp.ErrCode;
			AV21errDescripcion = AV10smtp.ErrDescription;
			if ( AV15error == 0 )
			{
				AV10smtp.Send(AV9mensaje);
				AV15error = AV10smtp.ErrCode;
				AV21errDescripcion = AV10smtp.ErrDescription;
				AV10smtp.Logout();
			}
			// Whichever step left a nonzero code, login or send, its saved description is queued
			// for display.
			if ( AV15error != 0 )
			{
				GX_msglist.addItem(AV21errDescripcion);
			}
			// Reached on every path, including a failed login, so cleanup always runs after a
			// call.
			this.cleanup();
		}

		/// <summary>
		/// Closes connections only for a standalone instance, then calls ExitApp.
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

		/// <summary>
		/// Each call creates new recipient, message and session objects; the session is given the
		/// application's physical path.
		/// </summary>
		public override void initialize( )
		{
			AV8destinatario = new GeneXus.Mail.GXMailRecipient();
			AV9mensaje = new GeneXus.Mail.GXMailMessage();
			AV10smtp = new GeneXus.Mail.GXSMTPSession(context.GetPhysicalPath());
			AV21errDescripcion = "";
			context.Gx_err = 0;
		}

		private short AV20autenticacion ;
		private long AV15error ;
		private String AV12destino ;
		private String AV18direccion ;
		private String AV17usuario ;
		private String AV19pwd ;
		private String AV16host ;
		private String AV11asunto ;
		private String AV13cuerpo ;
		private String AV14cuerpoHTML ;
		private String AV21errDescripcion ;
		private long aP9_error ;
		private GeneXus.Mail.GXMailMessage AV9mensaje ;
		private GeneXus.Mail.GXMailRecipient AV8destinatario ;
		private GeneXus.Mail.GXSMTPSession AV10smtp ;
	}

}
