/*
 * Holds one status string that doubles as the title; OnRefresh only raises a Status change notice
 * so bindings re-read the current value.
 */
using System;

using MvvmHelpers;
using Xamarin.Forms;

using LorlaRia;
using LHAbstractLogic;

namespace AlnoRio
{
	public class LHBindStatusViewModel : BaseViewModel
	{
        public String Status { get; set; }

        public LHBindStatusViewModel(string str)
        {
            Title = str;
            Status = str;
        }

        public void OnRefresh()
        {
            OnPropertyChanged("Status");
        }
	}
}
