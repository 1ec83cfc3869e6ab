/*
 * new DiscEraser() creates a DiscEraserClass object through the CoClass attribute.
 */
namespace MisaFen.StarBurnX {
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Members come only from IDiscEraser.
    /// </summary>
    [ComImport()]
    [CoClass(typeof(DiscEraserClass))]
    [Guid("176FF4B4-BACF-49C6-896E-68390D429FA1")]
    public interface DiscEraser : IDiscEraser {
    }

}
