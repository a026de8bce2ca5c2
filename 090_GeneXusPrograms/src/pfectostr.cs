using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// A date in words, as a contract writes it: 2024-03-21 gives "veintiuno de marzo de dos mil
   /// veinticuatro"; no date gives an empty text. No part holds it: written from
   /// cargarclavescontratos' calls (date in, text out); the day and the year are put in words by pletras.
   /// </summary>
   public class pfectostr : GXProcedure
   {
      public pfectostr( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      public pfectostr( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( DateTime aP0_Fecha ,
                           out string aP1_FechaStr )
      {
         this.AV8Fecha = aP0_Fecha;
         this.AV9FechaStr = "" ;
         initialize();
         executePrivate();
         aP1_FechaStr=this.AV9FechaStr;
      }

      public string executeUdp( DateTime aP0_Fecha )
      {
         execute(aP0_Fecha, out aP1_FechaStr);
         return AV9FechaStr ;
      }

      void executePrivate( )
      {
         AV9FechaStr = "";
         if ( DateTime.MinValue == AV8Fecha )
         {
            cleanup();
            return;
         }
         AV10Numero = (decimal)(DateTimeUtil.Day( AV8Fecha));
         new pletras(context ).execute( ref  AV10Numero, ref  AV11Dia) ;
         AV10Numero = (decimal)(DateTimeUtil.Year( AV8Fecha));
         new pletras(context ).execute( ref  AV10Numero, ref  AV12Anio) ;
         AV9FechaStr = AV11Dia + " de " + Meses[DateTimeUtil.Month( AV8Fecha)-1] + " de " + AV12Anio;
         cleanup();
      }

      static readonly string[] Meses = {"enero", "febrero", "marzo", "abril", "mayo", "junio", "julio", "agosto", "setiembre", "octubre", "noviembre", "diciembre"};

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
         AV11Dia = "";
         AV12Anio = "";
         context.Gx_err = 0;
      }

      private decimal AV10Numero ;
      private DateTime AV8Fecha ;
      private string AV9FechaStr ;
      private string AV11Dia ;
      private string AV12Anio ;
      private string aP1_FechaStr ;
   }

}
