/*
 * Flat set of boolean permissions covering reports, uploads, report configuration, controllers,
 * practices, patients, practice users and internal staff.
 */
namespace SyriTec.DataViewer.Common.Security;

[Serializable]
public class SyritecPermissionSet
{
	/// <summary>
	/// The explicit constructor takes no arguments and sets nothing, so every flag starts false
	/// until the initializer assigns it.
	/// </summary>
	public SyritecPermissionSet()
	{
		
	}
		
	/// <summary>
	/// Every flag is required, so an object initializer must set all of them even when this
	/// parameterless constructor is used; leaving one out is a compile error.
	/// </summary>
	public required bool CanGenerateReport { get; set; }
	public required bool CanUploadData { get; set; }
	
	public required bool CanViewReportConfiguration { get; set; }
	public required bool CanEditReportConfiguration { get; set; }

	public required bool CanViewControllers { get; set; }
	public required bool CanAddControllers { get; set; }
	public required bool CanEditControllers { get; set; }
	public required bool CanDeleteControllers { get; set; }
	public required bool CanDownloadControllerData { get; set; }
	public required bool CanAllocateControllers { get; set; }
	
	public required bool CanViewPractices { get; set; }
	public required bool CanAddPractices { get; set; }
	public required bool CanEditPractices { get; set; }
	public required bool CanDeletePractices { get; set; }
	
	public required bool CanViewPatients { get; set; }
	public required bool CanAddPatients { get; set; }
	public required bool CanEditPatients { get; set; }
	public required bool CanDeletePatients { get; set; }
	
	public required bool CanInvitePracticeUsers { get; set; }
	public required bool CanEditPracticeUsers { get; set; }
	public required bool CanDeletePracticeUsers { get; set; }
	
	public required bool CanInviteInternalStaff { get; set; }
	public required bool CanEditInternalStaff { get; set; }
	public required bool CanDeleteInternalStaff { get; set; }
}
