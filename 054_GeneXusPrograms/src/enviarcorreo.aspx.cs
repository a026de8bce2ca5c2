/*
 * Sends one email through an SMTP session, with the message, server, credentials and
 * authentication mode all passed in by the caller. Each entry point copies its arguments into
 * fields, calls initialize to build a fresh message, recipient and session, and then runs
 * executePrivate. executePrivate logs in, sends only if login reported no error, and passes the
 * error code back to the caller. The two helper classes at the end name the TELLAVIO_MASTER and
 * MASTER data stores, and neither defines any cursors.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Programs;

namespace GeneXus.Programs {
	public class enviarcorreo : GXProcedure {
		/// <summary>
		/// Builds its own context and loads the data stores, so IsMain is true and cleanup later
		/// closes this context's connections.
		/// </summary>
		public enviarcorreo( )
		{
			context = new GeneXus.Application.GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Humano");

		}

		/// <summary>
		/// Shares the caller's context, so cleanup leaves its connections open for the caller.
		/// </summary>
		public enviarcorreo( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// AV15error starts at 0 and is only changed by executePrivate, so the out value is 0 when
		/// login and send both succeed.
		/// </summary>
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
			this.AV15error = 0 ;
			initialize();
			executePrivate();
			aP9_error=this.AV15error;
		}

		/// <summary>
		/// Uses the private aP9_error field as the out target and returns the same code through
		/// AV15error.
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

		/// <summary>
		/// Runs the send on a separate instance made with the parameterless constructor, so that
		/// instance's state is not shared with this one.
		/// </summary>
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
			// The work item runs on a thread-pool thread, so this call returns without waiting for
			// the send to finish.
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objenviarcorreo);
			aP9_error=this.AV15error;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((enviarcorreo)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// The exception is logged under the name "PlanCapacitacion" and then rethrown, so
				// logging does not stop the failure from propagating.
				GXUtil.SaveToEventLog( "PlanCapacitacion", e);
				throw;
			}
		}

		void executePrivate( )
		{
			AV8destinatario.Address = AV12destino;
			// Clearing the To list first makes sure the message goes to exactly one recipient.
			AV9mensaje.To.Clear();
			AV9mensaje.To.Add(AV8destinatario);
			AV9mensaje.Subject = AV11asunto;
			// A body that is only trailing spaces counts as empty. In that case the plain text is
			// sent; otherwise only the HTML body is set.
			if ( string.IsNullOrEmpty( StringUtil.RTrim( AV14cuerpoHTML)) )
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
			// The login result is read at once, so a failed login skips both Send and Logout.
			AV10smtp.Login();
			AV15error = AV10smtp.ErrCode;
			AV21errDescripcion = AV10smtp.ErrDescription;
			if ( AV15error == 0 )
			{
				AV10smtp.Send(AV9mensaje);
				// Logout resets the session's error, so the send's code and description are read
				// before it: a failed send is reported even when logout succeeds.
				AV15error = AV10smtp.ErrCode;
				AV21errDescripcion = AV10smtp.ErrDescription;
				AV10smtp.Logout();
			}
			// Any nonzero code from login or send adds its description to the message list.
			if ( AV15error != 0 )
			{
				GX_msglist.addItem(AV21errDescripcion);
			}
			cleanup();
		}

		public override void cleanup()
		{
			CloseOpenCursors();
			// Connections are closed only when this instance created the context.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		protected void CloseOpenCursors()
		{
		}

		/// <summary>
		/// Builds new mail objects on every call, so a message or session from an earlier run is
		/// never reused.
		/// </summary>
		public override void initialize( )
		{
			AV8destinatario = new GeneXus.Mail.GXMailRecipient();
			AV9mensaje = new GeneXus.Mail.GXMailMessage();
			AV10smtp = new GeneXus.Mail.GXSMTPSession(context.GetPhysicalPath()) ;
			AV21errDescripcion = "";
			context.Gx_err = 0;
		}

		private short AV20autenticacion ;
		private long AV15error ;
		private string AV12destino ;
		private string AV18direccion ;
		private string AV17usuario ;
		private string AV19pwd ;
		private string AV16host ;
		private string AV11asunto ;
		private string AV13cuerpo ;
		private string AV14cuerpoHTML ;
		private string AV21errDescripcion ;
		private long aP9_error ;
		private GeneXus.Mail.GXMailMessage AV9mensaje ;
		private GeneXus.Mail.GXMailRecipient AV8destinatario ;
		private GeneXus.Mail.GXSMTPSession AV10smtp ;
	}


	/// <summary>
	/// Supplies the TELLAVIO_MASTER data-store name with an empty cursor list.
	/// </summary>
	public class pinsertnotifag__tellavio_master : DataStoreHelperBase, IDataStoreHelper
	{
	   private static CursorDef[] def;
	   public ICursor[] getCursors()
	   {
		  cursorDefinitions();
		  return new Cursor[] {
		  };
	   }

	   private void cursorDefinitions()
	   {
		  // The static cursor array is created once, empty, and then shared by every instance.
		  if ( def == null )
		  {
			  def = new CursorDef[] {
			  };
		  }
	   }

	   public  void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
	   {
	   }

		public override string getDataStoreName( )
		{
			return "TELLAVIO_MASTER";
		}

	}

	/// <summary>
	/// Same shape as the class above, but for the data store named MASTER.
	/// </summary>
	public class pinsertnotifag__master : DataStoreHelperBase, IDataStoreHelper
	{
	   private static CursorDef[] def;
	   public ICursor[] getCursors()
	   {
		  cursorDefinitions();
		  return new Cursor[] {
		  };
	   }

	   private void cursorDefinitions()
	   {
		  if ( def == null )
		  {
			  def = new CursorDef[] {
			  };
		  }
	   }

	   public  void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
	   {
	   }

		public override string getDataStoreName( )
		{
			return "MASTER";
		}

	}


}
