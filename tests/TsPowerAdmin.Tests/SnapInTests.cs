/*
 * Builds the snap-in and checks its scope tree: the root's title and default form view, then its
 * three children in order. The Configuration node's first child carries the settings form, and the
 * others carry the information view and an HTML help view. The assembly attribute makes all test
 * classes here run one at a time.
 */
using System.Linq;
using Microsoft.ManagementConsole;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TsPowerAdmin.Tests
{
    public class SnapInTests
    {
        [Fact]
        public void ScopeTreeHoldsTheNodesAndTheirViews()
        {
            ScopeNode root = new TsPowerAdmin().RootNode;

            Assert.Equal("TsPowerAdmin v1.0 - BETA 2", root.DisplayName);
            FormViewDescription search = (FormViewDescription)root.ViewDescriptions[root.ViewDescriptions.DefaultIndex];
            Assert.Equal(typeof(SelectionFormView), search.ViewType);
            Assert.Equal(typeof(MainProgram), search.ControlType);

            Assert.Equal(new[] { "Configuration", "Program Information", "TsPowerAdmin Online Help" },
                         root.Children.Select(node => node.DisplayName));
            ScopeNode configuration = root.Children[0];
            // The settings view hangs on Configuration's first child, not on Configuration itself.
            FormViewDescription settings = (FormViewDescription)configuration.Children[0].ViewDescriptions[0];
            Assert.Equal(typeof(SelectionConfigureView), settings.ViewType);
            Assert.Equal(typeof(MainControl), settings.ControlType);
            Assert.Equal(typeof(InfoControlView), ((FormViewDescription)root.Children[1].ViewDescriptions[0]).ViewType);
            Assert.IsType<HtmlViewDescription>(root.Children[2].ViewDescriptions[0]);
        }
    }
}
