using System.Drawing;
using Mastercam.App;
using Mastercam.App.Types;
using Mastercam.Database;
using Mastercam.IO.Interop;
using Mastercam.Support;

public class AssemblyMaster : NetHook3App
{
    public override MCamReturn Run(int param)
    {
        UIManager.Init();
        SolidGeometry[] solids = SearchManager.GetSolidGeometry();
        if (solids.Length == 0)
        {
            ErrorManager.NoSolidFoundError();
        }
        for (int index = 0; index < solids.Length; index++)
        {
            using (IParaSolid solid = new IParaSolid())
            {
                solid.SetId(solids[index].GetEntityID());
                solid.ReportSolidId();
                UIManager.UpdateProgress((index + 1) * 100 / solids.Length, SolidsInterop.GetSolidNameManaged(solid.GetId()), Color.FromArgb(255, 0, 255, 0));
            }
        }
        return MCamReturn.NoErrors;
    }
}
