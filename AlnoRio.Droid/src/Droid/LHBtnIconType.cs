namespace AlnoRio.Droid
{
	/// <summary>
	/// The values of LHEditServiceCell.EditBtnIconType: 0 shows the add button, 1 the remove button
	/// (as LHAddLinkageServicesPage reads them).
	/// </summary>
	public enum LHBtnIconType
	{
		EditAdd = 0,
		EditSub = 1
	}
}
