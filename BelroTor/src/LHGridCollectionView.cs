/*
 * Lays out the items of ItemsSource in a grid with a fixed number of equal-width columns, filling
 * rows left to right, and builds each cell from ItemTemplate. Setting ItemsSource subscribes to
 * its collection changes and rebuilds every cell. Later Add notifications trigger another rebuild
 * unless the grid already has enough children. RefreshItems clears the children and creates one
 * view per item, and AddView posts each add to the main thread, computing the cell from the child
 * count at that moment. Tapping a cell raises ItemTapped with its BindingContext; optional hooks
 * run before each add and after all adds.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using LorlaRia;
using Xamarin.Forms;

namespace BelroTor
{
    public class LHGridCollectionView : Grid
    {
        public static readonly BindableProperty ItemsSourceProperty = BindableProperty.Create(nameof(ItemsSource),
            typeof(IEnumerable), typeof(LHGridCollectionView), propertyChanged: OnItemSourceChanged);

        public static readonly BindableProperty ItemTemplateProperty =
            BindableProperty.Create<LHGridCollectionView, DataTemplate>(
                p => p.ItemTemplate,
                (DataTemplate) null);
        
        /// <summary>
        /// Receives each new view and its zero-based index, TotalCount, before the add is posted.
        /// </summary>
        public Action<View,int> BeforeChildAddAction = null;
        public Action AfterChildAddAction = null;
        /// <summary>
        /// Returns the x:Name of a child inside each template that takes the tap and the binding
        /// context instead of the whole cell; null or empty keeps the whole cell.
        /// </summary>
        public Func<string> ResetTapListenerFun = null;

        public LHGridCollectionView()
        {
            ColumnDefinitions = GenerateColumns(3);
            ColumnCount       = ColumnDefinitions.Count;
        }
        
        /// <summary>
        /// colCnt must be positive, since AddView divides by ColumnCount.
        /// </summary>
        public LHGridCollectionView(int colCnt)
        {
            ColumnDefinitions = GenerateColumns(colCnt);
            ColumnCount       = ColumnDefinitions.Count;
        }

        public IEnumerable ItemsSource
        {
            get => (IEnumerable) GetValue(ItemsSourceProperty);
            set => SetValue(ItemsSourceProperty, value);
        }

        public DataTemplate ItemTemplate
        {
            get => (DataTemplate) GetValue(ItemTemplateProperty);
            set => SetValue(ItemTemplateProperty, value);
        }

        public int ColumnCount;
        
        /// <summary>
        /// Counts the items processed by the latest RefreshItems, not the children actually added.
        /// </summary>
        public int TotalCount = 0;


        private static void OnItemSourceChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var gridView = ((LHGridCollectionView)bindable);
            if (newValue is INotifyCollectionChanged source)
            {
                source.CollectionChanged += gridView.SourceOnCollectionChanged;
            }
            gridView.RefreshItems(false);
        }

        /// <summary>
        /// Runs before ItemsSource takes its new value, so the old collection can still be read
        /// here to unsubscribe.
        /// </summary>
        protected override void OnPropertyChanging(string propertyName = null)
        {
            if (propertyName == ItemsSourceProperty.PropertyName)
            {
                if (!(ItemsSource is INotifyCollectionChanged source))
                {
                    return;
                }
                source.CollectionChanged -= SourceOnCollectionChanged;
            }

            base.OnPropertyChanging(propertyName);
        }        
        
        private void SourceOnCollectionChanged(object sender, NotifyCollectionChangedEventArgs notifyCollectionChangedEventArgs)
        {
            if(notifyCollectionChangedEventArgs.Action != NotifyCollectionChangedAction.Add){
                return;
            }

            // Skips the rebuild while the grid already holds at least as many children as the
            // source has items.
            if(sender is ICollection collection && Children.Count >= collection.Count){
                return;
            }

            Device.BeginInvokeOnMainThread(()=> { RefreshItems(); });
        }

        public void RefreshItems(bool animation = false)
        {
            // The clear is posted rather than run at once, in the same way each AddView is posted.
            Device.BeginInvokeOnMainThread(() => { Children?.Clear(); });
            
            if (ItemsSource == null)
            {
                return;
            }
            
            try
            {
                TotalCount = 0;
                foreach (var item in ItemsSource)
                {
                    var view = CreateContent(item,animation);
                    if (Children != null)
                    {
                        AddView(view);
                    }
                
                    ++TotalCount;
                }
                AfterChildAddAction?.Invoke();
            }
            catch (Exception e)
            {
                LHLog.Log(LHLog.Error,"LHGridCollectionView RefreshItems " + e.Message);
            }
        }

        internal void AddView(View view)
        {
            BeforeChildAddAction?.Invoke(view, TotalCount);
            Device.BeginInvokeOnMainThread(() =>
            {
                // The position is read when the posted action runs: with 3 columns, the fourth
                // child (Count 3) goes to column 0, row 1.
                Children?.Add(view, Children.Count % ColumnCount, Children.Count / ColumnCount);
            });
        }

        internal View CreateContent(object item, bool animation = false)
        {
            // ItemTemplate must be set, and its root must be a View.
            var content = (View)ItemTemplate.CreateContent();
            
            var tapGestureRecognizer = new TapGestureRecognizer();
            
            var findListenerName = ResetTapListenerFun?.Invoke();
            try
            {
                if (!string.IsNullOrEmpty(findListenerName))
                {
                    // If no child has that name, the lookup gives null and the next line throws;
                    // the catch then binds the whole content instead.
                    var findObj = content.FindByName<View>(findListenerName);
                    findObj.BindingContext = item;
                    findObj.GestureRecognizers.Add(tapGestureRecognizer);
                }
                else
                {
                    content.BindingContext = item;
                    content.GestureRecognizers.Add(tapGestureRecognizer);                    
                }
            }
            catch
            {
                content.BindingContext = item;
                content.GestureRecognizers.Add(tapGestureRecognizer);                
            }

            tapGestureRecognizer.Tapped += ContentTaped;
            
            if (animation)
            {
                // Scales up without awaiting; a timer started with 0.3 then scales the content
                // back to 1.0.
                content.ScaleTo(1.1, 250, Easing.BounceIn);

                LHSystemTimer.StartTimerWithOutRepeat(0.3, () => { content.ScaleTo(1.0); });
            }
            
            return content;
        }

        internal void ContentTaped(object o, EventArgs e)
        {
            if (!(o is View))
            {
                return;
            }

            // o is the view that owns the tap recognizer, so its BindingContext is the tapped
            // item.
            var view = (View)o;
            
            ItemTapped?.Invoke(this, new ItemTappedEventArgs(ItemsSource, view.BindingContext));
        }

        public event EventHandler<ItemTappedEventArgs> ItemTapped;

        private static ColumnDefinitionCollection GenerateColumns(int columnCount)
        {
            var columns = new ColumnDefinitionCollection();
            for (var i = 0; i < columnCount; i++)
            {
                columns.Add(new ColumnDefinition {Width = new GridLength(1, GridUnitType.Star)});
            }

            return columns;
        }


    }
}
