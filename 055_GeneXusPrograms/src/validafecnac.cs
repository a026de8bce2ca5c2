/*
               File: validafecnac
        Description: Valida fecha de nacimiento
       Program type: Callable routine
*/
using System;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
   /// <summary>
   /// Checks a birth date given as separate day, month and year, any of which may be 0; returns 0
   /// when accepted and 1 otherwise.
   /// </summary>
   public class validafecnac : GXProcedure
   {
      public validafecnac( )
      {
         context = new Application.GxContext();
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      public validafecnac( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Inputs are stored in fields and the result is read back from AV12retorno after
      /// executePrivate.
      /// </summary>
      public void execute( short aP0_Dia ,
                           short aP1_Mes ,
                           short aP2_Anio ,
                           out short aP3_retorno )
      {
         this.AV9Dia = aP0_Dia;
         this.AV11Mes = aP1_Mes;
         this.AV8Anio = aP2_Anio;
         this.AV12retorno = 0 ;
         initialize();
         executePrivate();
         aP3_retorno=this.AV12retorno;
      }

      public short executeUdp( short aP0_Dia ,
                               short aP1_Mes ,
                               short aP2_Anio )
      {
         execute(aP0_Dia, aP1_Mes, aP2_Anio, out aP3_retorno);
         return AV12retorno ;
      }

      public void executeSubmit( short aP0_Dia ,
                                 short aP1_Mes ,
                                 short aP2_Anio ,
                                 out short aP3_retorno )
      {
         validafecnac objvalidafecnac;
         objvalidafecnac = new validafecnac();
         objvalidafecnac.AV9Dia = aP0_Dia;
         objvalidafecnac.AV11Mes = aP1_Mes;
         objvalidafecnac.AV8Anio = aP2_Anio;
         objvalidafecnac.AV12retorno = 0 ;
         objvalidafecnac.context.SetSubmitInitialConfig(context);
         objvalidafecnac.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objvalidafecnac);
         aP3_retorno=this.AV12retorno;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            validafecnac stateInfoAsValidafecnac = (validafecnac)stateInfo;
            stateInfoAsValidafecnac.executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw ;
         }
      }

      void executePrivate( )
      {
         AV12retorno = 0 ;
         // All three zero means no date was given, and it is accepted with 0.
         if ( ( AV9Dia == 0 ) && ( AV11Mes == 0 ) && ( AV8Anio == 0 ) )
         {
            cleanup();
            if (true) return;
         }
         else
         {
            // Every part present: the full date is built from the given values.
            if ( ( AV9Dia != 0 ) && ( AV11Mes != 0 ) && ( AV8Anio != 0 ) )
            {
               AV10fecha = context.localUtil.YMDToD( (int)(AV8Anio), (int)(AV11Mes), (int)(AV9Dia));
            }
            else if ( ( AV9Dia != 0 ) && ( AV11Mes != 0 ) && ( AV8Anio == 0 ) )
            {
               // Without a year, 2012 is used; it is a leap year, so day 29 of month 2 is
               // accepted.
               AV10fecha = context.localUtil.YMDToD( 2012, (int)(AV11Mes), (int)(AV9Dia));
            }
            else if ( ( AV9Dia == 0 ) && ( AV11Mes != 0 ) && ( AV8Anio != 0 ) )
            {
               // Without a day, day 1 of the given month and year is built, so only month and year
               // are tested.
               AV10fecha = context.localUtil.YMDToD( (int)(AV8Anio), (int)(AV11Mes), 1);
            }
            else if ( ( AV9Dia == 0 ) && ( AV11Mes == 0 ) && ( AV8Anio != 0 ) )
            {
               // Year alone: below 1900 is rejected, e.g. 1850 gives 1; otherwise a fixed date is
               // built, so any year from 1900 up gives 0.
               if ( AV8Anio < 1900 )
               {
                  AV10fecha = DateTime.MinValue;
               }
               else
               {
                  AV10fecha = context.localUtil.YMDToD( 1900, 1, 1);
               }
            }
            else
            {
               // The remaining combinations (day only, month only, day and year without month) are
               // rejected.
               AV10fecha = DateTime.MinValue;
            }
            // Any path that leaves AV10fecha at DateTime.MinValue, whether set above or returned
            // by YMDToD, yields 1.
            if ( DateTime.MinValue == AV10fecha )
            {
               AV12retorno = 1;
            }
            cleanup();
         }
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
         // Starts at MinValue so the date holds no value from a previous call.
         AV10fecha = DateTime.MinValue;
         /* GeneXus formulas. */
         context.Gx_err = (short)(0);
      }

      private short AV12retorno ;
      private short AV9Dia ;
      private short AV11Mes ;
      private short AV8Anio ;
      private short aP3_retorno ;
      private DateTime AV10fecha ;
   }

}
