/*
 * new DataBurner() creates a DataBurnerClass object through the CoClass attribute.
 */
namespace MisaFen.StarBurnX {
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Members come only from IDataBurner2.
    /// </summary>
    [ComImport()]
    [CoClass(typeof(DataBurnerClass))]
    [Guid("4FAF7CC2-0139-40B9-8AE1-7BC0624E5AD4")]
    public interface DataBurner : IDataBurner2 {
    }

}
