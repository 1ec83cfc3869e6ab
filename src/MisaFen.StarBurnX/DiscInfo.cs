/*
 * new DiscInfo() creates a DiscInfoClass object through the CoClass attribute.
 */
namespace MisaFen.StarBurnX {
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Members come only from IDiscInfo.
    /// </summary>
    [ComImport()]
    [CoClass(typeof(DiscInfoClass))]
    [Guid("DE9B465F-0405-41B9-8C20-B6F0CACCC713")]
    public interface DiscInfo : IDiscInfo {
    }

}
