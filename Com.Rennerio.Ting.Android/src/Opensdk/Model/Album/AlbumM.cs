/*
 * Adds auto-properties to the partial album model: a flag, two PlayableModel lists that stay null
 * until assigned, and an int count.
 */
using Android.Runtime;
using Java.Interop;
using System.Collections.Generic;

namespace Com.Rennerio.Ting.Android.Opensdk.Model.Album
{
	public partial class AlbumM
	{
		public bool IsAsc { get; set; }

		public List<PlayableModel> Tracks { get; set; }

		public List<PlayableModel> TracksList { get; set; }

		public int TotalCount { get; set; }
	}
}
