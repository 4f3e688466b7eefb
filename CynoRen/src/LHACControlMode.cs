/*
 * Builds one entry of the AC function grid from a dictionary with "did", "islocal", "image",
 * "irid", "ircode" and "name" entries. An empty image falls back to "ac_custom_icon" and an empty
 * name to "未命名". setEdited only puts non-local entries into edit state, e.g. setEdited(true) on an
 * entry with islocal true leaves IsEdit false.
 */
using LorlaRia;
using System.Collections.Generic;
using Xamarin.Forms;
using BelroTor;

namespace CynoRen
{
    public class LHACControlMode
    {
        public string Irid;
        public string Ircode;
        public string Did;
        public bool isLocal;
        //if edit State
        public bool IsEdit { get; set; }

        public string Name { get; set; }

        public ImageSource Icon { get; set; }

        public LHACControlMode(Dictionary<string, object> dic)
        {
            this.Did = LHValidation.ToString(dic, "did");
            this.isLocal = LHValidation.ToBool(dic, "islocal");
            var imageName = string.IsNullOrEmpty(LHValidation.ToString(dic, "image")) ? "ac_custom_icon" : LHValidation.ToString(dic, "image");
            this.Icon = LHImage.FetchImageFromFile(imageName);
            this.Irid = LHValidation.ToString(dic, "irid");
            this.Ircode = LHValidation.ToString(dic, "ircode");
            this.Name = string.IsNullOrEmpty(LHValidation.ToString(dic, "name")) ? "未命名" : LHValidation.ToString(dic, "name");

        }

        public void setEdited(bool isEdit)
        {
            this.IsEdit = isEdit && (!this.isLocal);
        }
    }
}
