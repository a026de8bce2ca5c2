using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   public partial class analisisevaluacion2 : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      public override void webExecute( )
      {
      }
   }
}
