// Does the host's part for the add-on: registers it, runs its application entry for a frame and
// evaluates one node as a patch would.
using System;
using Stride.Core.Mathematics;
using VL.Core;
using VL.Core.CompilerServices;
using _VL_Addons_2D_;
using _VL_Addons_2D_.__auto;
using _VL_Addons_2D_._2D.Transform;

// MakeCurrentIfNone sets this host as current only when no host is current yet, and disposing its
// result at the end of the block clears it again, so every node created inside the block finds
// this host.
var appHost = new AppHost();
using (appHost.MakeCurrentIfNone())
{
    var collector = new DependencyCollector();
    // AddDependency adds an initializer's own dependencies before the initializer itself and
    // ignores one that is already listed, so the core library's initializer comes before the
    // add-on's.
    collector.AddDependency(MebI6kYcoQiNrmuHqTF6UWInitializer.Default);
    foreach (var initializer in collector.Initializers)
        initializer.Configure(appHost);
    Console.WriteLine($"Initializers: {string.Join(", ", collector.Initializers)}");
    Console.WriteLine($"Package paths: {string.Join(", ", collector.Paths.Keys)}");

    var app = VL_Addons_2DApplication_JA78culn36OMWjNexTcJy0.Create(NodeContext.CurrentRoot);
    // Update returns the application, so its result is kept.
    app = app.Update();

    var bezelCorrection = BezelCorrection_VlYULLUNf8MLsV16YKRJUK.Create(NodeContext.CurrentRoot);
    // The tests expect 7740x2185 here: four 1920 columns plus three gaps of 20, and two 1080 rows
    // plus one gap of 25.
    bezelCorrection.Update(new Vector2(1920, 1080), new Vector4(10, 10, 10, 15), new Vector2(4, 2), out var textureSize, out _, out var aspect, out var input, out var output, out var texture);
    Console.WriteLine($"BezelCorrection 4x2 of 1920x1080: texture size {textureSize.X}x{textureSize.Y}, aspect {aspect:0.####}, transforms: input {input.Count}, output {output.Count}, texture {texture.Count}");
    ((IDisposable)bezelCorrection).Dispose();

    ((IDisposable)app).Dispose();
}
