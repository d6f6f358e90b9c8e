using System.Windows.Forms;

namespace BradeVel.Drivers.MOD_SIOM
{
    public partial class MachineSIOControl : BradeVel.BaseClasses.EditDriver.DriverControl
    {
        
    }
    
}
