/*
 * Sends one email to each recipient in an SDTEnvioEmail by one of three methods chosen by
 * metodoEnvio. "INT", also the default when metodoEnvio is blank, sends through the GeneXus SMTP
 * session. "CMDL" runs an external program once per recipient, filling placeholders into the words
 * of a command line. "CMD" fills a .cmd template from the application folder for each recipient
 * and runs it through the shell. The entry points copy their arguments into instance fields and
 * call initialize, then executePrivate, which dispatches to the chosen routine and ends in
 * cleanup; retN (0 success, 1 failure) and retMsg carry the result, and any other metodoEnvio
 * sends nothing and leaves retN at 0.
 */
using GeneXus.Utils;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Text;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.XWriters;
using System.Xml.Serialization;
using GeneXus.Programs;
using System.Threading;
namespace GeneXus.Programs
{
	public class envioemail : GXProcedure
	{
		/// <summary>
		/// Used when the procedure runs on its own: it builds its own context, so IsMain is true
		/// and cleanup closes that context's connections.
		/// </summary>
		public envioemail( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("Humano");
		}

		/// <summary>
		/// Used when called from other code: it shares the caller's context, and IsMain false keeps
		/// cleanup from closing the caller's connections.
		/// </summary>
		public envioemail( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_metodoEnvio ,
							 string aP1_comando ,
							 string aP2_NombreRemitente ,
							 string aP3_CorreoRemitente ,
							 string aP4_ServidorUsuario ,
							 string aP5_ServidorContrasenia ,
							 string aP6_ServidorSMTP ,
							 short aP7_ServidorReqAut ,
							 short aP8_PuertoSMTP ,
							 short aP9_SSL_TLS ,
							 SdtSDTEnvioEmail aP10_SDTEnvioEmail ,
							 string aP11_Asunto ,
							 string aP12_Text ,
							 string aP13_HTML ,
							 string aP14_adjunto ,
							 out short aP15_retN ,
							 out string aP16_retMsg )
		{
			this.AV43metodoEnvio = aP0_metodoEnvio;
			this.AV40comando = aP1_comando;
			this.AV24NombreRemitente = aP2_NombreRemitente;
			this.AV23CorreoRemitente = aP3_CorreoRemitente;
			this.AV19ServidorUsuario = aP4_ServidorUsuario;
			this.AV16ServidorContrasenia = aP5_ServidorContrasenia;
			this.AV21ServidorSMTP = aP6_ServidorSMTP;
			this.AV20ServidorReqAut = aP7_ServidorReqAut;
			this.AV26PuertoSMTP = aP8_PuertoSMTP;
			this.AV27SSL_TLS = aP9_SSL_TLS;
			this.AV11SDTEnvioEmail = aP10_SDTEnvioEmail;
			this.AV13Asunto = aP11_Asunto;
			this.AV22Text = aP12_Text;
			this.AV15HTML = aP13_HTML;
			this.AV48adjunto = aP14_adjunto;
			this.AV10retN = 0 ;
			this.AV37retMsg = "" ;
			// initialize must come before executePrivate, because the routines dereference the
			// mail, session and file objects it creates.
			initialize();
			executePrivate();
			aP15_retN=this.AV10retN;
			aP16_retMsg=this.AV37retMsg;
		}

		/// <summary>
		/// Same run as execute, with the message as the return value; retN still comes back through
		/// the out parameter, and execute's message argument lands in the private field
		/// aP16_retMsg.
		/// </summary>
		public string executeUdp( string aP0_metodoEnvio ,
								  string aP1_comando ,
								  string aP2_NombreRemitente ,
								  string aP3_CorreoRemitente ,
								  string aP4_ServidorUsuario ,
								  string aP5_ServidorContrasenia ,
								  string aP6_ServidorSMTP ,
								  short aP7_ServidorReqAut ,
								  short aP8_PuertoSMTP ,
								  short aP9_SSL_TLS ,
								  SdtSDTEnvioEmail aP10_SDTEnvioEmail ,
								  string aP11_Asunto ,
								  string aP12_Text ,
								  string aP13_HTML ,
								  string aP14_adjunto ,
								  out short aP15_retN )
		{
			execute(aP0_metodoEnvio, aP1_comando, aP2_NombreRemitente, aP3_CorreoRemitente, aP4_ServidorUsuario, aP5_ServidorContrasenia, aP6_ServidorSMTP, aP7_ServidorReqAut, aP8_PuertoSMTP, aP9_SSL_TLS, aP10_SDTEnvioEmail, aP11_Asunto, aP12_Text, aP13_HTML, aP14_adjunto, out aP15_retN, out aP16_retMsg);
			return AV37retMsg ;
		}

		public void executeSubmit( string aP0_metodoEnvio ,
								   string aP1_comando ,
								   string aP2_NombreRemitente ,
								   string aP3_CorreoRemitente ,
								   string aP4_ServidorUsuario ,
								   string aP5_ServidorContrasenia ,
								   string aP6_ServidorSMTP ,
								   short aP7_ServidorReqAut ,
								   short aP8_PuertoSMTP ,
								   short aP9_SSL_TLS ,
								   SdtSDTEnvioEmail aP10_SDTEnvioEmail ,
								   string aP11_Asunto ,
								   string aP12_Text ,
								   string aP13_HTML ,
								   string aP14_adjunto ,
								   out short aP15_retN ,
								   out string aP16_retMsg )
		{
			envioemail objenvioemail;
			// The work runs on a new instance with its own context, handed to the thread pool, so
			// this call returns without waiting for the send.
			objenvioemail = new envioemail();
			objenvioemail.AV43metodoEnvio = aP0_metodoEnvio;
			objenvioemail.AV40comando = aP1_comando;
			objenvioemail.AV24NombreRemitente = aP2_NombreRemitente;
			objenvioemail.AV23CorreoRemitente = aP3_CorreoRemitente;
			objenvioemail.AV19ServidorUsuario = aP4_ServidorUsuario;
			objenvioemail.AV16ServidorContrasenia = aP5_ServidorContrasenia;
			objenvioemail.AV21ServidorSMTP = aP6_ServidorSMTP;
			objenvioemail.AV20ServidorReqAut = aP7_ServidorReqAut;
			objenvioemail.AV26PuertoSMTP = aP8_PuertoSMTP;
			objenvioemail.AV27SSL_TLS = aP9_SSL_TLS;
			objenvioemail.AV11SDTEnvioEmail = aP10_SDTEnvioEmail;
			objenvioemail.AV13Asunto = aP11_Asunto;
			objenvioemail.AV22Text = aP12_Text;
			objenvioemail.AV15HTML = aP13_HTML;
			objenvioemail.AV48adjunto = aP14_adjunto;
			objenvioemail.AV10retN = 0 ;
			objenvioemail.AV37retMsg = "" ;
			objenvioemail.context.SetSubmitInitialConfig(context);
			objenvioemail.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objenvioemail);
			aP15_retN=this.AV10retN;
			aP16_retMsg=this.AV37retMsg;
		}

		/// <summary>
		/// Thread pool entry for executeSubmit: stateInfo is the prepared instance, and an
		/// exception is written to the event log and then rethrown on the pool thread.
		/// </summary>
		private void executePrivateCatch(object stateInfo)
		{
			try
			{
				 ((envioemail)stateInfo).executePrivate();
			}
			catch (Exception e)
			{
				 GXUtil.SaveToEventLog("Design", e);
				 throw;
			}
		}

		void executePrivate( )
		{
			new get_sdtglobal(context ).execute( out  AV34sdtGlobal) ;
			AV10retN = 0 ;
			AV37retMsg = "" ;
			// A blank method means "INT"; the comparisons below are exact, so any other spelling
			// or case matches no branch and nothing is sent.
			AV49metodoEnvioAux = AV43metodoEnvio;
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV49metodoEnvioAux)) )
			{
				AV49metodoEnvioAux = "INT";
			}
			if ( StringUtil.StrCmp(AV49metodoEnvioAux, "INT") == 0 )
			{
				/* Execute user subroutine: 'INT' */
				S111 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
			}
			else if ( StringUtil.StrCmp(AV49metodoEnvioAux, "CMDL") == 0 )
			{
				/* Execute user subroutine: 'CMDL' */
				S121 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
			}
			else if ( StringUtil.StrCmp(AV49metodoEnvioAux, "CMD") == 0 )
			{
				/* Execute user subroutine: 'CMD' */
				S141 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
			}
			cleanup();
		}

		protected void S111( )
		{
			/* 'INT' Routine */
			returnInSub = false;
			// To and Attachments are cleared first so that only this call's recipients and file go
			// out.
			AV8MailMessage.To.Clear();
			AV52GXV1 = 1;
			// A 1-based walk over the recipients; with an empty list, To stays empty and Send is
			// still called.
			while ( AV52GXV1 <= AV11SDTEnvioEmail.gxTpr_Destinatarios.Count )
			{
				AV14DestinatariosItem = ((SdtSDTEnvioEmail_DestinatariosItem)AV11SDTEnvioEmail.gxTpr_Destinatarios.Item(AV52GXV1));
				AV9MailRecipient.Address = StringUtil.Trim( AV14DestinatariosItem.gxTpr_Correo);
				AV9MailRecipient.Name = StringUtil.Trim( AV14DestinatariosItem.gxTpr_Nombre);
				AV8MailMessage.To.Add(AV9MailRecipient);
				AV52GXV1 = (int)(AV52GXV1+1);
			}
			AV8MailMessage.Subject = StringUtil.Trim( AV13Asunto);
			// Plain text wins here: when Text is not blank, HTML is not set, whereas CMDL and CMD
			// write HTML to the body file in preference to Text.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV22Text)) )
			{
				AV8MailMessage.Text = StringUtil.Trim( AV22Text);
			}
			else
			{
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV15HTML)) )
				{
					AV8MailMessage.HTMLText = StringUtil.Trim( AV15HTML);
				}
			}
			AV8MailMessage.Attachments.Clear();
			if ( StringUtil.StrCmp(AV48adjunto, "") != 0 )
			{
				AV8MailMessage.Attachments.Add(AV48adjunto);
			}
			/* Send Session */
			AV12SMTPSession.Host = StringUtil.Trim( AV21ServidorSMTP);
			AV12SMTPSession.Authentication = AV20ServidorReqAut;
			AV12SMTPSession.UserName = StringUtil.Trim( AV19ServidorUsuario);
			AV12SMTPSession.Password = StringUtil.Trim( AV16ServidorContrasenia);
			AV12SMTPSession.Sender.Name = StringUtil.Trim( AV24NombreRemitente);
			AV12SMTPSession.Sender.Address = StringUtil.Trim( AV23CorreoRemitente);
			AV12SMTPSession.Port = AV26PuertoSMTP;
			// Secure is set only for the value 1; any other value leaves the session's default.
			if ( AV27SSL_TLS == 1 )
			{
				AV12SMTPSession.Secure = 1;
			}
			AV12SMTPSession.Login();
			// A failed login stops the routine before Send, and Logout is not called in that case.
			if ( AV12SMTPSession.ErrCode != 0 )
			{
				AV37retMsg = "Error en login: " + AV12SMTPSession.ErrDescription;
				AV10retN = 1;
				new debug(context ).execute( AV37retMsg) ;
				returnInSub = true;
				if (true) return;
			}
			else
			{
				// Logout runs whether or not Send reported an error.
				AV12SMTPSession.Send(AV8MailMessage);
				if ( AV12SMTPSession.ErrCode != 0 )
				{
					AV37retMsg = AV12SMTPSession.ErrDescription;
					AV10retN = 1;
					new debug(context ).execute( AV37retMsg) ;
				}
				AV12SMTPSession.Logout();
			}
		}

		protected void S121( )
		{
			/* 'CMDL' Routine */
			returnInSub = false;
			// One run of the external program per recipient, each with its own body and log files
			// named after a fresh id from idunico.
			AV53GXV2 = 1;
			while ( AV53GXV2 <= AV11SDTEnvioEmail.gxTpr_Destinatarios.Count )
			{
				AV14DestinatariosItem = ((SdtSDTEnvioEmail_DestinatariosItem)AV11SDTEnvioEmail.gxTpr_Destinatarios.Item(AV53GXV2));
				GXt_char1 = AV42IdUnico;
				new idunico(context ).execute( out  GXt_char1) ;
				AV42IdUnico = GXt_char1;
				GXt_char1 = AV31arch_cuerpo;
				new gettemp(context ).execute( out  GXt_char1) ;
				// With temp folder C:\Temp and id abc, the body file is C:\Temp\abc-cuerpo.txt and
				// the log below is C:\Temp\abc.log; the program learns both through %cuerpo% and
				// %log%.
				AV31arch_cuerpo = GXt_char1 + "\\" + AV42IdUnico + "-cuerpo.txt";
				GXt_char1 = AV38arch_log;
				new gettemp(context ).execute( out  GXt_char1) ;
				AV38arch_log = GXt_char1 + "\\" + AV42IdUnico + ".log";
				AV33File2.Source = AV31arch_cuerpo;
				AV33File2.Create();
				AV33File2.OpenWrite("");
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV15HTML)) )
				{
					AV33File2.WriteLine(AV22Text);
				}
				else
				{
					AV33File2.WriteLine(AV15HTML);
				}
				AV33File2.Close();
				// The command line is parted into its words first and each word gets its values, so a value
				// (a subject, an address, a file name) stays one argument of the program, which runs without a shell.
				AV56argumentos = Palabras( AV40comando);
				// GXt_char1 holds the application path for %carpeta_webapp% throughout the loop
				// below, so nothing inside the loop may reuse it.
				GXt_char1 = AV41comandoAux;
				new getpathapplication(context ).execute( out  GXt_char1) ;
				for ( int i = 0; i < AV56argumentos.Count; i++ )
				{
					AV41comandoAux = AV56argumentos[i];
					// Replacements run in this order on the same string, so text inserted by an
					// earlier one that contains a later placeholder is replaced as well;
					// recipient, subject and attachment go through SinComillas first.
					AV41comandoAux = StringUtil.StringReplace( AV41comandoAux, "%carpeta_webapp%", GXt_char1);
					AV41comandoAux = StringUtil.StringReplace( AV41comandoAux, "%remitente%", StringUtil.Trim( AV23CorreoRemitente));
					AV41comandoAux = StringUtil.StringReplace( AV41comandoAux, "%usuario%", StringUtil.Trim( AV19ServidorUsuario));
					AV41comandoAux = StringUtil.StringReplace( AV41comandoAux, "%contrasenia%", StringUtil.Trim( AV16ServidorContrasenia));
					AV41comandoAux = StringUtil.StringReplace( AV41comandoAux, "%servidor%", StringUtil.Trim( AV21ServidorSMTP));
					// Port 587 gives " 587" from Str and "587" after Trim; the authentication flag
					// is not trimmed and yields one digit.
					AV41comandoAux = StringUtil.StringReplace( AV41comandoAux, "%puerto%", StringUtil.Trim( StringUtil.Str( (decimal)(AV26PuertoSMTP), 4, 0)));
					AV41comandoAux = StringUtil.StringReplace( AV41comandoAux, "%autenticacion%", StringUtil.Str( (decimal)(AV20ServidorReqAut), 1, 0));
					if ( AV27SSL_TLS == 1 )
					{
						AV41comandoAux = StringUtil.StringReplace( AV41comandoAux, "%tls%", "yes");
					}
					else
					{
						AV41comandoAux = StringUtil.StringReplace( AV41comandoAux, "%tls%", "no");
					}
					AV41comandoAux = StringUtil.StringReplace( AV41comandoAux, "%destinatario%", SinComillas( StringUtil.Trim( AV14DestinatariosItem.gxTpr_Correo)));
					AV41comandoAux = StringUtil.StringReplace( AV41comandoAux, "%asunto%", SinComillas( StringUtil.Trim( AV13Asunto)));
					AV41comandoAux = StringUtil.StringReplace( AV41comandoAux, "%cuerpo%", AV31arch_cuerpo);
					AV41comandoAux = StringUtil.StringReplace( AV41comandoAux, "%log%", AV38arch_log);
					AV41comandoAux = StringUtil.StringReplace( AV41comandoAux, "%adjunto%", SinComillas( AV48adjunto));
					AV56argumentos[i] = AV41comandoAux;
				}
				// Keeps an earlier recipient's failure: if recipient 1 set retN to 1 and recipient
				// 2's run exits with 0, the check below puts 1 back.
				short retNAnterior = AV10retN;
				AV10retN = (short)(Ejecutar( AV56argumentos));
				// Exit code 0 is not taken alone: the log may still hold an error line that S131
				// turns into retN 1.
				if ( AV10retN == 0 )
				{
					/* Execute user subroutine: 'ANALIZA.LOG' */
					S131 ();
					if (returnInSub) return;
					if ( AV10retN == 0 )
					{
						// After S131, AV33File2 points at the log, so this deletes the log only on
						// success; a failed run leaves its log in the temp folder.
						AV33File2.Delete();
					}
				}
				else
				{
					// On a nonzero exit code, including -1 when the program couldn't be started,
					// S131 only supplies the message and retN is forced to 1.
					S131 ();
					if (returnInSub) return;
					AV10retN = 1;
				}
				// The body file is removed in every case, and Source has to be set back because
				// S131 moved it to the log.
				AV33File2.Source = AV31arch_cuerpo;
				AV33File2.Delete();
				if ( retNAnterior != 0 )
				{
					AV10retN = retNAnterior;
				}
				AV53GXV2 = (int)(AV53GXV2+1);
			}
		}

		/// <summary>
		/// Reads the program's log from the top and stops at the first line that reports either
		/// success or an error; when the log doesn't exist nothing changes, so retN stays as the
		/// caller left it.
		/// </summary>
		protected void S131( )
		{
			/* 'ANALIZA.LOG' Routine */
			returnInSub = false;
			AV33File2.Source = AV38arch_log;
			if ( AV33File2.Exists() )
			{
				AV46lineas = AV33File2.ReadAllLines("");
				AV54GXV3 = 1;
				while ( AV54GXV3 <= AV46lineas.Count )
				{
					AV35Linea = AV46lineas.GetString(AV54GXV3);
					if ( StringUtil.StringSearch( AV35Linea, "Email was sent successfully!", 1) > 0 )
					{
						if (true) break;
					}
					if ( StringUtil.StringSearch( AV35Linea, "ERROR => ERROR =>", 1) > 0 )
					{
						AV10retN = 1;
						// StringSearch is 1-based and the marker is 17 characters long, so +18
						// skips it and the blank after it: in "x ERROR => ERROR => bad auth" the
						// marker starts at 3, pos is 21, and retMsg becomes "bad auth", at most
						// 1024 characters.
						AV47pos = (short)(StringUtil.StringSearch( AV35Linea, "ERROR => ERROR =>", 1)+18);
						AV37retMsg = StringUtil.Substring( AV35Linea, AV47pos, 1024);
						if (true) break;
					}
					AV54GXV3 = (int)(AV54GXV3+1);
				}
			}
		}

		/// <summary>
		/// Needs the template envio-correo-hu.cmd in the application folder; without it nothing is
		/// sent, retN is 1 and retMsg names the missing path.
		/// </summary>
		protected void S141( )
		{
			/* 'CMD' Routine */
			returnInSub = false;
			GXt_char1 = AV30arch_cmd_Original;
			new getpathapplication(context ).execute( out  GXt_char1) ;
			AV30arch_cmd_Original = GXt_char1 + "\\envio-correo-hu.cmd";
			AV28File.Source = AV30arch_cmd_Original;
			if ( ! AV28File.Exists() )
			{
				AV10retN = 1;
				AV37retMsg = "Falta el archivo " + AV30arch_cmd_Original;
				returnInSub = true;
				if (true) return;
			}
			AV55GXV4 = 1;
			while ( AV55GXV4 <= AV11SDTEnvioEmail.gxTpr_Destinatarios.Count )
			{
				AV14DestinatariosItem = ((SdtSDTEnvioEmail_DestinatariosItem)AV11SDTEnvioEmail.gxTpr_Destinatarios.Item(AV55GXV4));
				GXt_char1 = AV42IdUnico;
				new idunico(context ).execute( out  GXt_char1) ;
				AV42IdUnico = GXt_char1;
				GXt_char1 = AV29arch_cmd;
				new gettemp(context ).execute( out  GXt_char1) ;
				AV29arch_cmd = GXt_char1 + "\\" + AV42IdUnico + "-envio-correo-hu.cmd";
				GXt_char1 = AV31arch_cuerpo;
				new gettemp(context ).execute( out  GXt_char1) ;
				AV31arch_cuerpo = GXt_char1 + "\\" + AV42IdUnico + "-cuerpo.txt";
				// The .err path is the script path plus ".err"; after the run, whether that file
				// exists is the only failure signal read for the script.
				AV32arch_err = AV29arch_cmd + ".err";
				AV36File3.Source = AV32arch_err;
				AV36File3.Create();
				AV33File2.Source = AV31arch_cuerpo;
				AV33File2.Create();
				AV33File2.OpenWrite("");
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV15HTML)) )
				{
					AV33File2.WriteLine(AV22Text);
				}
				else
				{
					AV33File2.WriteLine(AV15HTML);
				}
				AV33File2.Close();
				// The template is reopened for each recipient and copied line by line into that
				// recipient's script with its placeholders filled.
				AV28File.OpenRead("");
				AV33File2.Source = AV29arch_cmd;
				AV33File2.Create();
				AV33File2.OpenWrite("");
				while ( ! ( AV28File.Eof ) )
				{
					AV35Linea = "";
					AV35Linea = AV28File.ReadLine();
					GXt_char1 = Gx_msg;
					new getpathapplication(context ).execute( out  GXt_char1) ;
					Gx_msg = GXt_char1;
					AV35Linea = StringUtil.StringReplace( AV35Linea, "%carpeta_webapp%", StringUtil.Trim( Gx_msg));
					AV35Linea = StringUtil.StringReplace( AV35Linea, "%remitente%", StringUtil.Trim( AV23CorreoRemitente));
					AV35Linea = StringUtil.StringReplace( AV35Linea, "%usuario%", StringUtil.Trim( AV19ServidorUsuario));
					AV35Linea = StringUtil.StringReplace( AV35Linea, "%contrasenia%", StringUtil.Trim( AV16ServidorContrasenia));
					AV35Linea = StringUtil.StringReplace( AV35Linea, "%servidor%", StringUtil.Trim( AV21ServidorSMTP));
					AV35Linea = StringUtil.StringReplace( AV35Linea, "%puerto%", StringUtil.Trim( StringUtil.Str( (decimal)(AV26PuertoSMTP), 4, 0)));
					AV35Linea = StringUtil.StringReplace( AV35Linea, "%autenticacion%", StringUtil.Str( (decimal)(AV20ServidorReqAut), 1, 0));
					// Unlike CMDL's %tls% yes/no, the template receives %ssl/tls% as the digit
					// itself, and no %log% placeholder is filled here.
					AV35Linea = StringUtil.StringReplace( AV35Linea, "%ssl/tls%", StringUtil.Str( (decimal)(AV27SSL_TLS), 1, 0));
					AV35Linea = StringUtil.StringReplace( AV35Linea, "%destinatario%", SinComillas( StringUtil.Trim( AV14DestinatariosItem.gxTpr_Correo)));
					AV35Linea = StringUtil.StringReplace( AV35Linea, "%asunto%", SinComillas( StringUtil.Trim( AV13Asunto)));
					AV35Linea = StringUtil.StringReplace( AV35Linea, "%cuerpo%", AV31arch_cuerpo);
					AV35Linea = StringUtil.StringReplace( AV35Linea, "%adjunto%", SinComillas( AV48adjunto));
					AV33File2.WriteLine(AV35Linea);
				}
				AV28File.Close();
				AV33File2.Close();
				// The script path is quoted so a temp folder containing blanks stays one path for
				// the shell.
				AV44ret = (short)(GXUtil.Shell( "\"" + AV29arch_cmd + "\"", 1, 0));
				AV33File2.Source = AV29arch_cmd;
				AV33File2.Delete();
				AV33File2.Source = AV31arch_cuerpo;
				AV33File2.Delete();
				AV33File2.Source = AV32arch_err;
				// retN is never set back to 0 in this loop, so one failing recipient leaves it at
				// 1 for the whole call, and retMsg does not say which recipient failed.
				if ( AV33File2.Exists() )
				{
					AV10retN = 1;
					AV37retMsg = "Error en envío";
					AV33File2.Delete();
				}
				AV55GXV4 = (int)(AV55GXV4+1);
			}
		}

		/// <summary>
		/// Removes double quotes, carriage returns and line feeds from a value before it goes into
		/// a command word or script line, so a quote or line break in it doesn't end a quoted word
		/// or split a line: 'Re: "hola"' plus a line break gives 'Re: hola'. null comes back
		/// unchanged.
		/// </summary>
		private static string SinComillas( string valor )
		{
			if ( valor == null )
			{
				return valor;
			}
			return valor.Replace("\"", "").Replace("\r", "").Replace("\n", "");
		}

		/// <summary>
		/// The words of a command line: blanks part them, and double quotes, which are dropped, keep the
		/// blanks inside a word ("%carpeta_webapp%sendEmail.exe", message-file="%cuerpo%"); a pair of
		/// quotes with nothing between them is an empty word.
		/// </summary>
		private static List<string> Palabras( string linea )
		{
			List<string> palabras = new List<string>();
			StringBuilder palabra = new StringBuilder();
			bool hayPalabra = false;
			bool entreComillas = false;
			// null counts as an empty line and yields no words. A quote toggles quoting wherever
			// it stands and is dropped, so x="a b" is the single word x=a b, and an unclosed quote
			// makes the rest of the line one word; a "b c" "" gives a, b c and an empty word.
			foreach ( char c in linea ?? "" )
			{
				if ( c == '"' )
				{
					entreComillas = ! entreComillas;
					// Setting hayPalabra on a quote is what turns a bare pair of quotes into an
					// empty word instead of nothing.
					hayPalabra = true;
				}
				else if ( char.IsWhiteSpace( c) && ! entreComillas )
				{
					if ( hayPalabra )
					{
						palabras.Add( palabra.ToString());
					}
					palabra.Clear();
					hayPalabra = false;
				}
				else
				{
					palabra.Append( c);
					hayPalabra = true;
				}
			}
			if ( hayPalabra )
			{
				palabras.Add( palabra.ToString());
			}
			return palabras;
		}

		/// <summary>
		/// Runs the first word as the program with the others as its arguments, without a shell, and
		/// waits for it: each argument goes in double quotes, a quote in it and the backslashes before
		/// a quote escaped, so the program reads it back as one argument. Its exit code, or -1 when it
		/// can't be started.
		/// </summary>
		private static int Ejecutar( List<string> argumentos )
		{
			StringBuilder linea = new StringBuilder();
			// Word 0 is the program and is passed unescaped as the file name; words from 1 on are
			// joined with single blanks.
			for ( int i = 1; i < argumentos.Count; i++ )
			{
				linea.Append( i > 1 ? " \"" : "\"");
				int barras = 0;
				foreach ( char c in argumentos[i] )
				{
					if ( c == '\\' )
					{
						barras++;
						continue;
					}
					// Backslashes are counted and written only once the next character is known:
					// before a quote they are doubled and one more escapes the quote, elsewhere
					// they stay as they are, so 'say "hi"' becomes '"say \"hi\""' and 'C:\a\b'
					// becomes '"C:\a\b"'.
					linea.Append( '\\', c == '"' ? barras * 2 + 1 : barras);
					linea.Append( c);
					barras = 0;
				}
				// Trailing backslashes are doubled so they don't escape the closing quote: C:\dir\
				// becomes "C:\dir\\".
				linea.Append( '\\', barras * 2);
				linea.Append( '"');
			}
			try
			{
				// An empty list leaves an empty file name, which Process.Start rejects with
				// InvalidOperationException, so that case also ends in -1.
				ProcessStartInfo inicio = new ProcessStartInfo( argumentos.Count > 0 ? argumentos[0] : "", linea.ToString());
				inicio.UseShellExecute = false;
				inicio.CreateNoWindow = true;
				using ( Process proceso = Process.Start( inicio) )
				{
					// Waits with no time limit, so a program that never exits holds up this call
					// and every recipient after it.
					proceso.WaitForExit();
					return proceso.ExitCode;
				}
			}
			catch ( Exception e ) when ( e is System.ComponentModel.Win32Exception || e is InvalidOperationException )
			{
				return -1;
			}
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			// Connections are closed only when this instance built its own context.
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
			// Gives every routine non-null mail, session, recipient, item and file objects, the
			// session and files built on the context's physical path.
			AV37retMsg = "";
			AV34sdtGlobal = new SdtsdtGlobal(context);
			AV49metodoEnvioAux = "";
			AV8MailMessage = new GeneXus.Mail.GXMailMessage();
			AV14DestinatariosItem = new SdtSDTEnvioEmail_DestinatariosItem(context);
			AV9MailRecipient = new GeneXus.Mail.GXMailRecipient();
			AV12SMTPSession = new GeneXus.Mail.GXSMTPSession(context.GetPhysicalPath());
			AV42IdUnico = "";
			AV31arch_cuerpo = "";
			AV38arch_log = "";
			AV33File2 = new GxFile(context.GetPhysicalPath());
			AV41comandoAux = "";
			AV46lineas = new GxSimpleCollection<string>();
			AV35Linea = "";
			AV30arch_cmd_Original = "";
			AV28File = new GxFile(context.GetPhysicalPath());
			AV29arch_cmd = "";
			AV32arch_err = "";
			AV36File3 = new GxFile(context.GetPhysicalPath());
			Gx_msg = "";
			GXt_char1 = "";
			context.Gx_err = 0;
		}

		private short AV20ServidorReqAut ;
		private short AV26PuertoSMTP ;
		private short AV27SSL_TLS ;
		/// <summary>
		/// 0 for success and 1 for failure; in CMDL it briefly holds the program's exit code.
		/// </summary>
		private short AV10retN ;
		private short AV47pos ;
		private short AV44ret ;
		private int AV52GXV1 ;
		private int AV53GXV2 ;
		private int AV54GXV3 ;
		private int AV55GXV4 ;
		private string AV43metodoEnvio ;
		private string AV40comando ;
		private string AV24NombreRemitente ;
		private string AV23CorreoRemitente ;
		private string AV19ServidorUsuario ;
		private string AV16ServidorContrasenia ;
		private string AV21ServidorSMTP ;
		private string AV13Asunto ;
		private string AV22Text ;
		private string AV15HTML ;
		private string AV48adjunto ;
		private string AV37retMsg ;
		private string AV49metodoEnvioAux ;
		private string AV42IdUnico ;
		private string AV31arch_cuerpo ;
		private string AV38arch_log ;
		private string AV41comandoAux ;
		private string AV35Linea ;
		private string AV30arch_cmd_Original ;
		private string AV29arch_cmd ;
		private string AV32arch_err ;
		private string Gx_msg ;
		/// <summary>
		/// Scratch target for the out parameters of called procedures; in S121 it also carries the
		/// application path across the argument loop.
		/// </summary>
		private string GXt_char1 ;
		/// <summary>
		/// Set by a routine that stopped early, telling executePrivate to clean up and return.
		/// </summary>
		private bool returnInSub ;
		private short aP15_retN ;
		private string aP16_retMsg ;
		private GeneXus.Utils.GxSimpleCollection<string> AV46lineas ;
		private List<string> AV56argumentos ;
		private GeneXus.Mail.GXMailMessage AV8MailMessage ;
		/// <summary>
		/// A single recipient object, refilled in S111 before each add to To.
		/// </summary>
		private GeneXus.Mail.GXMailRecipient AV9MailRecipient ;
		private GeneXus.Mail.GXSMTPSession AV12SMTPSession ;
		/// <summary>
		/// Reused for the body, log, script and .err files; whichever Source was set last is the
		/// file that Create, Delete and Exists act on.
		/// </summary>
		private GxFile AV33File2 ;
		private GxFile AV28File ;
		private GxFile AV36File3 ;
		private SdtSDTEnvioEmail AV11SDTEnvioEmail ;
		private SdtSDTEnvioEmail_DestinatariosItem AV14DestinatariosItem ;
		private SdtsdtGlobal AV34sdtGlobal ;
	}

}
