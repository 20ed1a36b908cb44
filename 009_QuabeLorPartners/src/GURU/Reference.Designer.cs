namespace QuabeLor.Partners.GURU {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3056.0")]
    public delegate void getIUPICompletedEventHandler(object sender, getIUPICompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3056.0")]
    public delegate void listarUtilizadoresDadosAlteradosCompletedEventHandler(object sender, listarUtilizadoresDadosAlteradosCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3056.0")]
    public delegate void validarUtilizadorCompletedEventHandler(object sender, validarUtilizadorCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3056.0")]
    public delegate void getUtilizadorCompletedEventHandler(object sender, getUtilizadorCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3056.0")]
    public delegate void getInfoUtilizadorCompletedEventHandler(object sender, getInfoUtilizadorCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3056.0")]
    public delegate void getInfoAlunoCompletedEventHandler(object sender, getInfoAlunoCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3056.0")]
    public delegate void listarFotoUtilizadorCompletedEventHandler(object sender, listarFotoUtilizadorCompletedEventArgs e);
}
