// Stand-in for the generator's runtime library: business components. A business component's SDT
// (GxSilentTrnSdt) holds the values of one row and hands its work to the program's silent
// transaction (IGxSilentTrn, the X_bc class), which checks and writes the row as its page would.
using System.Collections.Generic;
using GeneXus.Application;

namespace GeneXus.Utils
{
   public interface IGxSilentTrn
   {
      IGxContext context { get; set; }
      void SetSDT(GxSilentTrnSdt sdt, short sdtToBc);
      void LoadKey(object[] key);
      void Save();
      bool Insert();
      bool Update();
      int Errors();
      msglist GetMessages();
      string GetMode();
   }

   public abstract class GxSilentTrnSdt : GxUserType
   {
      IGxSilentTrn _trn;
      readonly HashSet<string> _dirty = new HashSet<string>(System.StringComparer.OrdinalIgnoreCase);

      public GxSilentTrnSdt() { }
      public GxSilentTrnSdt(IGxContext context) : base(context) { }

      /// <summary>The program's silent transaction of this SDT (made on first use, bound to this SDT's values).</summary>
      protected abstract IGxSilentTrn CreateTransaction();

      public IGxSilentTrn getTransaction()
      {
         if (_trn == null)
         {
            _trn = CreateTransaction();
            _trn.SetSDT(this, 0);
         }
         return _trn;
      }

      public void Save() { getTransaction().Save(); }
      public bool Insert() => getTransaction().Insert();
      public bool Update() => getTransaction().Update();
      /// <summary>Whether the last Save, Insert or Update raised no error.</summary>
      public bool Success() => getTransaction().Errors() == 0;
      /// <summary>Whether the last Save, Insert or Update raised an error.</summary>
      public bool Fail() => getTransaction().Errors() != 0;
      public msglist GetMessages() => getTransaction().GetMessages();

      /// <summary>A property that was given a value (UpdateDirties copies only those).</summary>
      protected void SetDirty(string name) { _dirty.Add(name); }
      public bool IsDirty(string name) => _dirty.Contains(name);
   }
}
