/*
 * Checks that the Android renderer registered for LHMainPageView puts one fake add tile in front
 * of each grid's items once editing is switched on. The test builds one info item and one control
 * item, attaches the renderer on the host thread, flips the edit properties, and afterwards reads
 * the data types of both lists.
 */
using System;
using System.Collections.Generic;
using AlnoRio;
using AlnoRio.Droid;
using Xamarin.Forms.Internals;
using Xunit;

namespace AlnoRio.Tests
{
    [Collection("app")]
    public class AlnoRioDroidRulesTests
    {
        readonly AppFixture app;

        public AlnoRioDroidRulesTests(AppFixture app) { this.app = app; }

        [Fact]
        public void TheMainPageGridsGetOneAddTileAtTheFrontWhileEditing()
        {
            var info = new List<LHGridItemData> { new LHGridItemData { Sid = "1", DataType = LHGridItemDataType.LHGridItemDataType_Info, Service = new LHAbstractLogic.LHBaseService { IsOnline = true } } };
            var ctrl = new List<LHGridItemData> { new LHGridItemData { Sid = "2", DataType = LHGridItemDataType.LHGridItemDataType_Ctrl, Service = new LHAbstractLogic.LHBaseService { IsOnline = true } } };
            app.Host.Invoke(() =>
            {
                var view = new LHMainPageView { MainPage = App.TabMainPage.mainPage, InfoDataList = info, CtrlDataList = ctrl };
                // The renderer type is looked up through the Forms registrar, so the test runs
                // whichever handler is registered for LHMainPageView, and the cast fails if that
                // is not LHMainPageViewRender_Android.
                var renderer = (LHMainPageViewRender_Android)Activator.CreateInstance(Registrar.Registered.GetHandlerType(typeof(LHMainPageView)));
                renderer.SetElement(view);
                view.IsRespondEdit = true;
                view.IsDone = true; // a later change while editing adds no second tile
            });
            // The renderer changes the very lists it was given, so info goes from [Info] to
            // [Info_Fake, Info]: one tile in front, not two.
            Assert.Equal(new[] { LHGridItemDataType.LHGridItemDataType_Info_Fake, LHGridItemDataType.LHGridItemDataType_Info }, info.ConvertAll(d => d.DataType));
            Assert.Equal(new[] { LHGridItemDataType.LHGridItemDataType_Ctrl_Fake, LHGridItemDataType.LHGridItemDataType_Ctrl }, ctrl.ConvertAll(d => d.DataType));
        }
    }
}
