namespace WebServiceManage.Model {
    
    /// <summary>
    /// The namespace of the models the services share, which frmMain imports. No model of it is
    /// used by the client; this marks the namespace.
    /// </summary>
    public static class ServiceModel {
    }
}
