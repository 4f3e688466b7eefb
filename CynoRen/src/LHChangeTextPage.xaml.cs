/*
 * Edits a single text value: the title and placeholder come from the constructor, and Save hands
 * the entry's text to TextAction, when set, before leaving through OnBack.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using BelroTor;
using LHAbstractLogic;

namespace CynoRen
{
	[XamlCompilation (XamlCompilationOptions.Compile)]
	public partial class LHChangeTextPage : LHBaseRootPage
	{
		public Action<string> TextAction;
		public LHChangeTextPage(string title, string text, string ph)
		{
			InitializeComponent();
			this.SaveBtn.Text = BelroTorLangCode.Instance.save;
			this.InputEntry.Placeholder = ph;
			this.Title = title;
		}

		void SaveBtn_Clicked(object sender, EventArgs e) {
			if (TextAction != null) {
				this.TextAction (this.InputEntry.Text);
			}
			this.OnBack ();
		}
	}
}
