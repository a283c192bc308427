namespace Melnotro.Sdk.DxpAppServer.PELLELIXServiceProxy {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="PELLELIXServiceProxy.PELLELIXPort")]
    public interface PELLELIXPort {
        
        [System.ServiceModel.OperationContractAttribute(Action="DelayEvent", ReplyAction="*")]
        DelayEventResponse DelayEvent(DelayEventRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="PostEvents", ReplyAction="*")]
        PostEventsResponse PostEvents(PostEventsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="ProcessEvents", ReplyAction="*")]
        ProcessEventsResponse ProcessEvents(ProcessEventsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="ReadEvents", ReplyAction="*")]
        ReadEventsResponse ReadEvents(ReadEventsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="RegisterEventChannel", ReplyAction="*")]
        RegisterEventChannelResponse RegisterEventChannel(RegisterEventChannelRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="RegisterEventListener", ReplyAction="*")]
        RegisterEventListenerResponse RegisterEventListener(RegisterEventListenerRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="UnRegisterEventListener", ReplyAction="*")]
        UnRegisterEventListenerResponse UnRegisterEventListener(UnRegisterEventListenerRequest request);
    }
}
