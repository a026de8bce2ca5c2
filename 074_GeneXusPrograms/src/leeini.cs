/*
 * Looks up one key in the file humano.ini, found in the folder that getpathapplication returns,
 * and hands back its trimmed value with a short status code. executePrivate reads the file line by
 * line. It takes the text before the first '=' as the key and the text after it as the value, and
 * compares keys without regard to case. The status is 1 when the file does not exist and 2 when no
 * line matches. On a match it is whatever closing the file returned. The public execute methods
 * only copy the arguments into fields, call initialize and then run executePrivate.
 */
using System;
using System.Security.Cryptography;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data.NTier;

namespace GeneXus.Programs {
    public class leeini : GXProcedure
    {
        /// <summary>
        /// A standalone run builds its own context and counts as main, so cleanup also closes the
        /// connections.
        /// </summary>
        public leeini( )
        {
            context = new GxContext( );
            DataStoreUtil.LoadDataStores( context);
            IsMain = true;
            context.SetDefaultTheme("Humano");
        }

        /// <summary>
        /// Shares the caller's context; IsMain is false, so cleanup leaves the caller's connections
        /// open.
        /// </summary>
        public leeini( IGxContext context )
        {
            this.context = context;
            IsMain = false;
        }

        public void execute( string aP0_pclave ,
                             out string aP1_pvalor ,
                             out short aP2_retN )
        {
            this.AV16pclave = aP0_pclave;
            this.AV17pvalor = "" ;
            this.AV8retN = 0 ;
            initialize();
            executePrivate();
            aP1_pvalor=this.AV17pvalor;
            aP2_retN=this.AV8retN;
        }

        /// <summary>
        /// Same lookup as execute, but the status code comes back as the return value.
        /// </summary>
        public short executeUdp( string aP0_pclave ,
                                 out string aP1_pvalor )
        {
            execute(aP0_pclave, out aP1_pvalor, out aP2_retN);
            return AV8retN ;
        }

        public void executeSubmit( string aP0_pclave ,
                                   out string aP1_pvalor ,
                                   out short aP2_retN )
        {
            leeini objleeini;
            objleeini = new leeini();
            objleeini.AV16pclave = aP0_pclave;
            objleeini.AV17pvalor = "" ;
            objleeini.AV8retN = 0 ;
            objleeini.context.SetSubmitInitialConfig(context);
            objleeini.initialize();
            // The lookup runs on a thread-pool thread against the new instance;
            // executePrivateCatch logs any exception and then rethrows it.
            System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch)),objleeini);
            aP1_pvalor=this.AV17pvalor;
            aP2_retN=this.AV8retN;
        }

        private void executePrivateCatch( object stateInfo )
        {
            try
            {
                ((leeini)stateInfo).executePrivate();
            }
            catch ( Exception e )
            {
                GXUtil.SaveToEventLog("PlanCapacitacion", e);
                throw;
            }
        }

        void executePrivate( )
        {
            GXt_char1 = AV11ini ;
            new getpathapplication(context ).execute( out  GXt_char1) ;
            AV11ini = GXt_char1 + "\\humano.ini";
            AV8retN = 0 ;
            // The wanted key is lowercased once here so that every line's key, also lowercased,
            // compares without regard to case.
            AV18pclaveAux = StringUtil.Lower( AV16pclave) ;
            AV17pvalor = "" ;
            if ( context.FileExists(AV11ini) != 0 )
            {
               AV8retN = context.FileIOInstance.dfropen(AV11ini, 1024, "\n", "\"", "")  ;
               // The first record has to be advanced to before any text is read; a nonzero result
               // ends the loop.
               AV8retN = context.FileIOInstance.dfrnext()  ;
               while ( AV8retN == 0 )
               {
                  GXt_int2 = context.FileIOInstance.dfrgtxt( out  AV12Linea, 1024) ;
                  AV8retN = GXt_int2 ;
                  // 1-based position of the first '='; 0 means the line has none.
                  AV13primIgual = (short)((StringUtil.StringSearch( AV12Linea, "=", 1))) ;
                  if ( AV13primIgual == 0 )
                  {
                     // A line without '=' becomes a key with an empty value.
                     AV10clave = StringUtil.Lower( AV12Linea) ;
                     AV15valor = "" ;
                  }
                  else
                  {
                     // For example, "Tema=Azul" has '=' at 5, so the key is characters 1 to 4,
                     // "tema", and the value starts at character 6.
                     AV10clave = StringUtil.Lower( StringUtil.Substring( AV12Linea, 1, AV13primIgual-1)) ;
                     AV15valor = StringUtil.Substring( AV12Linea, AV13primIgual+1, StringUtil.Len( AV12Linea)-1) ;
                  }
                  if ( StringUtil.StrCmp(AV10clave, AV18pclaveAux) == 0 )
                  {
                     // The first matching line wins, and later duplicates are never read; the file
                     // is closed before the early return.
                     AV17pvalor = StringUtil.Trim( AV15valor) ;
                     AV8retN = context.FileIOInstance.dfrclose()  ;
                     cleanup();
                     if (true) return;
                  }
                  AV8retN = context.FileIOInstance.dfrnext()  ;
               }
               AV8retN = context.FileIOInstance.dfrclose()  ;
               // Overwrites the close result so the caller can tell "key not found" apart from the
               // other cases.
               AV8retN = 2 ;
            }
            else
            {
               AV8retN = 1 ;
            }
            cleanup();
        }

        /// <summary>
        /// Both the found path and the not-found path end here, so the file must already be closed
        /// by this point.
        /// </summary>
        public override void cleanup( )
        {
            CloseOpenCursors();
            if (IsMain)
            {
               context.CloseConnections();
            }
            ExitApp();
        }

        protected void CloseOpenCursors( )
        {
        }

        /// <summary>
        /// Clears every working string and the context error so that each run starts from empty
        /// state.
        /// </summary>
        public override void initialize( )
        {
            AV17pvalor = "" ;
            AV11ini = "" ;
            GXt_char1 = "" ;
            AV18pclaveAux = "" ;
            AV12Linea = "" ;
            AV10clave = "" ;
            AV15valor = "" ;
            context.Gx_err = 0;
        }

        private short AV8retN ;
        private short GXt_int2 ;
        private short AV13primIgual ;
        private string AV16pclave ;
        private string AV17pvalor ;
        private string AV11ini ;
        private string GXt_char1 ;
        private string AV18pclaveAux ;
        private string AV12Linea ;
        private string AV10clave ;
        private string AV15valor ;
        private string aP1_pvalor;
        private short aP2_retN;
    }

}
