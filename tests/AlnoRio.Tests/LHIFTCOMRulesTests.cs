/*
 * Builds a linkage of three actions, each wrapped in a step with serial numbers 0 to 2. It removes
 * the middle step through LHLinkageEditManager.RemoveActionScene. Then it checks the linkage's
 * action list and the rebuilt step list that the callback hands back.
 */
using System.Collections.Generic;
using LHAbstractLogic;
using LHIFTCOM;
using Xunit;

namespace AlnoRio.Tests
{
    [Collection("app")]
    public class LHIFTCOMRulesTests
    {
        [Fact]
        public void RemovingAStepDropsItsActionAndRenumbersTheRest()
        {
            var actions = new List<LHIFTAction>();
            var steps = new List<LHIFTActionScene>();
            for (int i = 0; i < 3; i++)
            {
                var action = new LHIFTAction { appId = "a" + i, appName = "n" + i, serialNum = i, Params = null }; // as parsed from an answer without "params"
                actions.Add(action);
                steps.Add(new LHIFTActionScene { RealData = action, SerialNum = i, Type = LHIFTActionScene.ActionSceneType.ActionSceneType_Action });
            }
            var linkage = new LHIFTLinkage { actionList = actions, actionScenes = steps, conditionList = new List<LHIFTCondition>() };

            List<LHIFTActionScene> rebuilt = null;
            // The rebuilt list arrives only through this callback. If the callback is not called,
            // rebuilt stays null and the ConvertAll calls below throw.
            LHLinkageEditManager.RemoveActionScene(linkage, steps[1], s => rebuilt = s);

            Assert.Equal(new[] { "a0", "a2" }, linkage.actionList.ConvertAll(a => a.appId));
            // Removing serial 1 leaves serials 0 and 2. These are renumbered to 0 and 1, so the
            // serials stay contiguous from zero.
            Assert.Equal(new[] { 0, 1 }, linkage.actionList.ConvertAll(a => a.serialNum));
            Assert.Equal(new[] { 0, 1 }, rebuilt.ConvertAll(s => s.SerialNum));
            Assert.Equal(new[] { "a0", "a2" }, rebuilt.ConvertAll(s => ((LHIFTAction)s.RealData).appId));
        }
    }
}
