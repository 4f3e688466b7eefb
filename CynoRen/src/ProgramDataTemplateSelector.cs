/*
 * Picks the view template for each list item. Items that are not an LHProgramDetailViewModel, or
 * whose IsList is false, get the LHFmDetailView template; those with IsList true get the
 * LHFmTemplateView template.
 */
using Xamarin.Forms;

namespace CynoRen
{
    public class ProgramDataTemplateSelector : DataTemplateSelector
    {
        private readonly DataTemplate RecordDataTemplate;
        private readonly DataTemplate RecordRemarkDataTemplate;
        /// <summary>
        /// Both templates are built once here, and the same instances are returned for every item.
        /// </summary>
        public ProgramDataTemplateSelector()
        {
            RecordDataTemplate = new DataTemplate(typeof(LHFmDetailView));
            RecordRemarkDataTemplate = new DataTemplate(typeof(LHFmTemplateView));
        }

        protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
        {
            var itemer = item as LHProgramDetailViewModel;
            if (itemer == null) return RecordDataTemplate;

            if (!itemer.IsList)
            {
                return RecordDataTemplate;
            }
            else
            {
                return RecordRemarkDataTemplate;
            }
        }
    }
}
