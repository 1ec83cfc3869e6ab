/*
 * Declares the DVD-video burner interface; its CoClass attribute makes new DVDVideoBurner() create
 * a DVDVideoBurnerClass instance.
 */
namespace MisaFen.StarBurnX {
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    

    [ComImport()]
    [CoClass(typeof(DVDVideoBurnerClass))]
    [Guid("C773CF25-3487-484A-A839-29606137F191")]
    public interface DVDVideoBurner : IDvdVideoBurner2 {
    }
}
