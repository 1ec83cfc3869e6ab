/*
 * new Grabber() creates a GrabberClass object through the CoClass attribute.
 */
namespace MisaFen.StarBurnX {
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    

    /// <summary>
    /// Members come only from IGrabber.
    /// </summary>
    [ComImport()]
    [CoClass(typeof(GrabberClass))]
    [Guid("1E5E3435-8F73-417E-A57D-293A0A3AFC94")]
    public interface Grabber : IGrabber {
    }

}
