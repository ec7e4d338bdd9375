/*
 * Tests the add-on's start-up. Collecting its initializer lists the core library's initializer
 * first and records a package path under the add-on's name. Its application node returns itself
 * from Update, whichever factory creates it.
 */
using System;
using VL.Core;
using VL.Core.CompilerServices;
using Xunit;
using _VL_Addons_2D_;
using _VL_Addons_2D_.__auto;

namespace Addons2D.Tests
{
    public class StartTests
    {
        [Fact]
        public void Initializer_CollectsTheCoreLibraryFirstAndRegistersItsPath()
        {
            var collector = new DependencyCollector();
            collector.AddDependency(MebI6kYcoQiNrmuHqTF6UWInitializer.Default);

            Assert.Equal(new AssemblyInitializer[] { _VL_CoreLib_.LMFQrbYrtQvO4pn4vSywS3Initializer.Default, MebI6kYcoQiNrmuHqTF6UWInitializer.Default }, collector.Initializers);
            Assert.Equal("", collector.Paths["VL.Addons.2D"]);
        }

        [Fact]
        public void Application_UpdatesAsItselfAndDisposes()
        {
            // Both factories are tested: Create with a context, and CreateDefault.
            foreach (var app in new[] { VL_Addons_2DApplication_JA78culn36OMWjNexTcJy0.Create(NodeContext.CurrentRoot), VL_Addons_2DApplication_JA78culn36OMWjNexTcJy0.CreateDefault() })
            {
                Assert.Same(app, app.Update());
                ((IDisposable)app).Dispose();
            }
        }
    }
}
