/*
 * Shows a three-button dialog on a linkage page that lets the user choose AND or OR as the
 * relation between trigger conditions. The chosen relation goes to the CheckAction callback. Every
 * button, including cancel, then closes the dialog through the shared LHTipsWithAction instance.
 */
using System;
using System.Collections.Generic;
using LHAbstractLogic;
using BelroTor;
using Newtonsoft.Json;
using Xamarin.Forms;

namespace LHIFTCOM
{
    public class LHIFTCheckRelMenu
    {
        /// <summary>
        /// Receives the relation the user picked. When it is null, the AND and OR buttons only
        /// close the dialog.
        /// </summary>
        public Action<LHIFTLinkage.ConditionsRelation> CheckAction;

        public LHIFTCheckRelMenu()
        {
            
        }

        public async void ShowMenu(LHLinkagePage page)
        {
            List<Action> ActionList = new List<Action>();
            var alter = new Action(async () =>
            {
                CheckAction?.Invoke(LHIFTLinkage.ConditionsRelation.ConditionsRelationAnd);
                await LHTipsWithAction.instance.OnClose(true);
            });
            ActionList.Add(alter);

            var GoToLinkList = new Action(async () =>
            {
                CheckAction?.Invoke(LHIFTLinkage.ConditionsRelation.ConditionsRelationOr);
                await LHTipsWithAction.instance.OnClose(true);
            });
            ActionList.Add(GoToLinkList);

            var cancelAction = new Action(async () =>
            {
                await LHTipsWithAction.instance.OnClose(true);
            });
            ActionList.Add(cancelAction);

            var title = LHIFTResources.Linkage_Trigger;
            // These titles follow the same order as ActionList: AND, OR, cancel.
            var titles = new List<string> { LHIFTResources.Linkage_Trigger_ConditionAnd, LHIFTResources.Linkage_Trigger_ConditionOr, BelroTorLangCode.Instance.Cancel };

            await LHTipsWithAction.instance.ShowTipsWithButtons(page, title, ActionList, titles);

        }
    }
}
