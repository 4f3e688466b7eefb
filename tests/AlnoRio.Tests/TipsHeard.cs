using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using AndroidHost;
using BelroTor;
using Xamarin.Forms;

namespace AlnoRio.Tests
{
    /// <summary>
    /// Each text the app's tip (LHTips, one page shared by every flow) shows while this is open, so that a tip which
    /// another flow replaces within moments is still heard.
    /// </summary>
    sealed class TipsHeard : IDisposable
    {
        readonly Host host;
        readonly PropertyChangedEventHandler handler;
        readonly List<string> said = new List<string>();

        public TipsHeard(Host host)
        {
            this.host = host;
            handler = (s, e) =>
            {
                if (e.PropertyName == nameof(ContentPage.Content))
                    lock (said) said.AddRange(Texts(LHTips.instance.Content));
            };
            host.Invoke(() => LHTips.instance.PropertyChanged += handler);
        }

        static IEnumerable<string> Texts(Element e) => e == null ? Enumerable.Empty<string>()
            : (e is Label l ? new[] { l.Text } : Enumerable.Empty<string>()).Concat(((IElementController)e).LogicalChildren.SelectMany(Texts));

        public bool Said(string text) { lock (said) return said.Contains(text); }

        public void Dispose() => host.Invoke(() => LHTips.instance.PropertyChanged -= handler);
    }
}
