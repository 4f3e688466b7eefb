// Stands in for Xamarin.Forms.Platform.Android's Platform: it shows the application's main page and
// the modal pages pushed over it, and tells pages when they appear and disappear (what the page,
// navigation and tab renderers do on a device). As on a device, each element of a page shown gets the
// renderer that the app registers for its type (ExportRenderer), made before the page appears, for
// elements added later too, and disposed when the element or its page goes; stock types with no app
// renderer get none (one with gestures the default renderer), and rows get theirs from their list's
// adapter (a view cell's elements as its row is made). Nothing is drawn.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Android.Content;

namespace Xamarin.Forms.Platform.Android
{
	public class Platform : INavigation
	{
		readonly Application _application;
		readonly List<Page> _modals = new List<Page>();
		readonly System.Runtime.CompilerServices.ConditionalWeakTable<Page, object> _watched = new System.Runtime.CompilerServices.ConditionalWeakTable<Page, object>();
		Page _root;
		bool _shown;

		static readonly BindableProperty RendererProperty = BindableProperty.CreateAttached("Renderer", typeof(IVisualElementRenderer), typeof(Platform), null);

		/// <summary>The renderer made for the element while it is shown (null for a type with no app renderer).</summary>
		public static IVisualElementRenderer GetRenderer(VisualElement element) => (IVisualElementRenderer)element?.GetValue(RendererProperty);

		/// <summary>Makes the renderers of a page put on screen outside the navigation (a popup), and of what is added to it later.</summary>
		public static IVisualElementRenderer CreateRendererWithContext(VisualElement element, Context context)
		{
			Render(element, true);
			if (element is Page page)
			{
				page.DescendantAdded += OnDescendantAdded;
				page.DescendantRemoved += OnDescendantRemoved;
			}
			return GetRenderer(element);
		}

		/// <summary>The page is off the screen for good: the renderers of its elements are disposed.</summary>
		public static void DisposeRenderers(VisualElement element)
		{
			if (element is Page page)
			{
				page.DescendantAdded -= OnDescendantAdded;
				page.DescendantRemoved -= OnDescendantRemoved;
			}
			Unrender(element, true);
		}

		static void OnDescendantAdded(object sender, ElementEventArgs e) => Render(e.Element, false);

		static void OnDescendantRemoved(object sender, ElementEventArgs e) => Unrender(e.Element, false);

		/// <summary>The elements of a cell's view get their renderers as its row is made (the row's cell renderer calls this).</summary>
		internal static void RenderCellView(View view) => Render(view, true, true);

		static void Render(Element element, bool deep, bool ofRow = false)
		{
			for (var e = element; e != null && !ofRow; e = e.Parent)
				if (e is Cell)
					return;
			if (element is VisualElement visual && GetRenderer(visual) == null && (Internals.Registrar.Registered.GetHandlerType(visual.GetType()) ?? Gestures(visual)) is Type type)
			{
				var renderer = (IVisualElementRenderer)Activator.CreateInstance(type, true);
				visual.SetValue(RendererProperty, renderer);
				renderer.SetElement(visual);
			}
			if (deep)
				foreach (var child in ((IElementController)element).LogicalChildren.ToList())
					Render(child, true, ofRow);
		}

		static readonly System.Runtime.CompilerServices.ConditionalWeakTable<View, object> _gesturesWatched = new System.Runtime.CompilerServices.ConditionalWeakTable<View, object>();

		/// <summary>A stock view gets the default renderer once it has gestures, as it is shown or when they are added to it there.</summary>
		static Type Gestures(VisualElement visual)
		{
			if (!(visual is View view))
				return null;
			if (view.GestureRecognizers.Count > 0)
				return typeof(DefaultRenderer);
			if (!_gesturesWatched.TryGetValue(view, out _) && view.GestureRecognizers is System.Collections.Specialized.INotifyCollectionChanged added)
			{
				_gesturesWatched.Add(view, null);
				added.CollectionChanged += (s, e) =>
				{
					for (var e2 = view.Parent; e2 != null; e2 = e2.Parent)
						if (e2 is VisualElement shown && GetRenderer(shown) != null)
						{
							Render(view, false, true);
							return;
						}
				};
			}
			return null;
		}

		static void Unrender(Element element, bool deep)
		{
			if (deep)
				foreach (var child in ((IElementController)element).LogicalChildren.ToList())
					Unrender(child, true);
			if (element is VisualElement visual && GetRenderer(visual) is IVisualElementRenderer renderer)
			{
				visual.ClearValue(RendererProperty);
				renderer.Dispose();
			}
		}

		internal Platform(Application application)
		{
			_application = application;
			_application.DescendantAdded += (s, e) => Watch(e.Element);
		}

		/// <summary>The page on screen: the top modal page, else the main page.</summary>
		public Page TopPage => _modals.Count > 0 ? _modals[_modals.Count - 1] : _root;

		/// <summary>The innermost page shown: down through navigation and tab pages' current pages.</summary>
		public Page CurrentPage
		{
			get
			{
				var page = TopPage;
				while (page is IPageContainer<Page> container && container.CurrentPage != null)
					page = container.CurrentPage;
				return page;
			}
		}

		internal void SetPage(Page page)
		{
			if (page == _root)
				return;
			var old = TopPage;
			var gone = _modals.Prepend(_root).Where(p => p != null).ToList();
			_modals.Clear();
			_root = page;
			Watch(page);
			if (page != null)
				CreateRendererWithContext(page, Forms.Context);
			// As Forms: the modal pages asked for before come once the main page has its renderers
			_application.NavigationProxy.Inner = this;
			if (_shown)
			{
				old?.SendDisappearing();
				page?.SendAppearing();
			}
			foreach (var p in gone)
				DisposeRenderers(p);
		}

		/// <summary>The activity's window is on screen: its page appears.</summary>
		internal void Show()
		{
			if (_shown)
				return;
			_shown = true;
			TopPage?.SendAppearing();
		}

		/// <summary>The activity is paused: its page disappears, as Forms does on Android, and appears again on Show.</summary>
		internal void Hide()
		{
			if (!_shown)
				return;
			_shown = false;
			TopPage?.SendDisappearing();
		}

		/// <summary>Back: the top page handles it, else the top modal page is closed.</summary>
		internal bool SendBackButtonPressed()
		{
			var top = TopPage;
			if (top == null || top.SendBackButtonPressed())
				return top != null;
			if (_modals.Count == 0)
				return false;
			_application.NavigationProxy.PopModalAsync();
			return true;
		}

		bool IsShown(Page page)
		{
			if (!_shown)
				return false;
			for (var p = TopPage; p != null; p = (p as IPageContainer<Page>)?.CurrentPage)
				if (p == page)
					return true;
			return false;
		}

		void Watch(Element element)
		{
			if (!(element is Page page) || _watched.TryGetValue(page, out _))
				return;
			_watched.Add(page, null);
			if (element is NavigationPage nav)
			{
				nav.Pushed += (s, e) =>
				{
					if (!IsShown(nav))
						return;
					var stack = nav.Navigation.NavigationStack;
					(stack.Count > 1 ? stack[stack.Count - 2] : null)?.SendDisappearing();
					e.Page.SendAppearing();
				};
				nav.Popped += (s, e) => Replaced(nav, e.Page);
				// As the navigation renderer, a page leaves once its fragment transaction ran (a later
				// turn of the main looper), not within the PopAsync call
				((INavigationPageController)nav).PopRequested += (s, e) =>
				{
					var left = new TaskCompletionSource<bool>();
					Device.BeginInvokeOnMainThread(() => left.SetResult(true));
					e.Task = left.Task;
				};
				nav.PoppedToRoot += (s, e) => Replaced(nav, (e as PoppedToRootEventArgs)?.PoppedPages.LastOrDefault());
			}
			if (element is TabbedPage tabs)
			{
				var current = tabs.CurrentPage;
				tabs.CurrentPageChanged += (s, e) =>
				{
					var old = current;
					current = tabs.CurrentPage;
					if (!IsShown(tabs))
						return;
					old?.SendDisappearing();
					current?.SendAppearing();
				};
			}
			foreach (var child in ((IElementController)element).LogicalChildren.OfType<Page>().ToList())
				Watch(child);
		}

		void Replaced(NavigationPage nav, Page gone)
		{
			if (!IsShown(nav))
				return;
			gone?.SendDisappearing();
			nav.CurrentPage?.SendAppearing();
		}

		public IReadOnlyList<Page> ModalStack => _modals.ToList();

		public IReadOnlyList<Page> NavigationStack => new List<Page>();

		public Task PushModalAsync(Page modal) => PushModalAsync(modal, true);

		public Task PushModalAsync(Page modal, bool animated)
		{
			var below = TopPage;
			_modals.Add(modal);
			Watch(modal);
			CreateRendererWithContext(modal, Forms.Context);
			if (!_shown)
				return Task.CompletedTask;
			below?.SendDisappearing();
			modal.SendAppearing();
			return Task.CompletedTask;
		}

		public Task<Page> PopModalAsync() => PopModalAsync(true);

		public Task<Page> PopModalAsync(bool animated)
		{
			if (_modals.Count == 0)
				throw new InvalidOperationException("PopModalAsync failed because modal stack is currently empty.");
			var modal = _modals[_modals.Count - 1];
			_modals.RemoveAt(_modals.Count - 1);
			if (_shown)
			{
				modal.SendDisappearing();
				TopPage?.SendAppearing();
			}
			DisposeRenderers(modal);
			return Task.FromResult(modal);
		}

		public void InsertPageBefore(Page page, Page before) => throw NotSupported();

		public Task<Page> PopAsync() => throw NotSupported();

		public Task<Page> PopAsync(bool animated) => throw NotSupported();

		public Task PopToRootAsync() => throw NotSupported();

		public Task PopToRootAsync(bool animated) => throw NotSupported();

		public Task PushAsync(Page root) => throw NotSupported();

		public Task PushAsync(Page root, bool animated) => throw NotSupported();

		public void RemovePage(Page page) => throw NotSupported();

		static Exception NotSupported() => new InvalidOperationException("Push, pop and remove are not supported globally on Android, please use a NavigationPage.");
	}
}
