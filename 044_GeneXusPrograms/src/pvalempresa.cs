/*
 * Checks a company name against naming rules and reports the first rule broken, as retorno 1 with
 * a Spanish message. A name that passes leaves retorno 0 and an empty message. The first character
 * must be a letter, "_" or "#". Each later character must be a letter, digit, "@", "_", "#" or
 * "$", and no spaces are allowed. Each failing check calls cleanup and returns at once.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Threading;
namespace GeneXus.Programs {
   public class pvalempresa : GeneXus.Procedure.GXProcedure
   {
      public pvalempresa( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      public pvalempresa( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The input is set before initialize, which resets only the working strings; the results are
      /// copied out after the run.
      /// </summary>
      public void execute( string aP0_empresa ,
                           out short aP1_retorno ,
                           out string aP2_Gx_msg )
      {
         this.AV9empresa = aP0_empresa;
         this.AV13retorno = 0 ;
         this.Gx_msg = "" ;
         initialize();
         executePrivate();
         aP1_retorno=this.AV13retorno;
         aP2_Gx_msg=this.Gx_msg;
      }

      /// <summary>
      /// The same check, with the message as the return value.
      /// </summary>
      public string executeUdp( string aP0_empresa ,
                                out short aP1_retorno )
      {
         execute(aP0_empresa, out aP1_retorno, out aP2_Gx_msg);
         return Gx_msg ;
      }

      /// <summary>
      /// Starts the check on a pool thread with a new instance and returns at once, so the values
      /// copied out are this instance's, not the new instance's.
      /// </summary>
      public void executeSubmit( string aP0_empresa ,
                                 out short aP1_retorno ,
                                 out string aP2_Gx_msg )
      {
         pvalempresa objpvalempresa;
         objpvalempresa = new pvalempresa();
         objpvalempresa.AV9empresa = aP0_empresa;
         objpvalempresa.AV13retorno = 0 ;
         objpvalempresa.Gx_msg = "" ;
         objpvalempresa.context.SetSubmitInitialConfig(context);
         objpvalempresa.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpvalempresa);
         aP1_retorno=this.AV13retorno;
         aP2_Gx_msg=this.Gx_msg;
      }

      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pvalempresa)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Design", e);
            throw;
         }
      }

      void executePrivate( )
      {
         AV13retorno = 0;
         Gx_msg = "";
         // An empty or all-space name fails first, since RTrim leaves nothing.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV9empresa)) )
         {
            AV13retorno = 1;
            Gx_msg = "Falta nombre de la empresa.";
            this.cleanup();
            return;
         }
         if ( StringUtil.StrCmp(StringUtil.Substring( AV9empresa, 1, 1), "") == 0 )
         {
            AV13retorno = 1;
            Gx_msg = "Nombre de la empresa no puede comenzar con un espacio.";
            this.cleanup();
            return;
         }
         // Characters are compared in upper case; Ñ and the accented vowels count as letters,
         // other symbols do not.
         AV11letras = "QWERTYUIOPASDFGHJKLÑZXCVBNMÀÁÂÃÄÅÈÉÊËÌÍÎÏÒÓÔÕÖÙÚÛÜ";
         AV12numeros = "1234567890";
         AV10i = 1;
         // The loop stops at the trimmed length, so trailing spaces are never read and "ABC  "
         // passes. A leading space is read at position 1 and fails as a space.
         while ( AV10i <= StringUtil.Len( StringUtil.Trim( AV9empresa)) )
         {
            AV8caracter = StringUtil.Upper( StringUtil.Substring( AV9empresa, AV10i, 1));
            if ( StringUtil.StrCmp(AV8caracter, " ") == 0 )
            {
               AV13retorno = 1;
               Gx_msg = "Nombre de la empresa no puede contener espacios.";
               this.cleanup();
               return;
            }
            // Example: "1ABC" fails here, since 1 is not a letter, "_" or "#".
            if ( ( AV10i == 1 ) && ( StringUtil.StringSearch( AV11letras, AV8caracter, 1) == 0 ) && ( StringUtil.StringSearch( "_#", AV8caracter, 1) == 0 ) )
            {
               AV13retorno = 1;
               Gx_msg = "El primer carácter debe ser una letra, \"_\" o \"#\"";
               this.cleanup();
               return;
            }
            // Example: "AB-C" fails at position 3, while "A1@_#$" passes every check.
            if ( ( AV10i != 1 ) && ( StringUtil.StringSearch( AV11letras, AV8caracter, 1) == 0 ) && ( StringUtil.StringSearch( AV12numeros, AV8caracter, 1) == 0 ) && ( StringUtil.StringSearch( "@_#$", AV8caracter, 1) == 0 ) )
            {
               AV13retorno = 1;
               Gx_msg = "El segundo carácter en adelante debe ser una letra, un número, \"@\" , \"_\" , \"#\" o \"$\"";
               this.cleanup();
               return;
            }
            AV10i = (short)(AV10i+1);
         }
         // Reaching here leaves retorno 0 and the message empty.
         this.cleanup();
      }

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
         Gx_msg = "";
         AV11letras = "";
         AV12numeros = "";
         AV8caracter = "";
         context.Gx_err = 0;
      }

      private short AV13retorno ;
      private short AV10i ;
      private string AV9empresa ;
      private string Gx_msg ;
      private string AV11letras ;
      private string AV12numeros ;
      private string AV8caracter ;
      private short aP1_retorno ;
      private string aP2_Gx_msg ;
   }

}
