// Stand-in for the host's driver-editing SDK, which can't be had here.
namespace BradeVel.BaseClasses.EditDriver
{
	/// <summary>
	/// What DriverProperty.NewGUI hands to the host.
	/// </summary>
	public interface IDriverControl
	{
	}
}
