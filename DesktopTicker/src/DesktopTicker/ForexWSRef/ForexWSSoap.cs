namespace DesktopTicker.ForexWSRef {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="ForexWSRef.ForexWSSoap")]
    public interface ForexWSSoap {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetCurrencySpotRatesMobile", ReplyAction="*")]
        GetCurrencySpotRatesMobileResponse GetCurrencySpotRatesMobile(GetCurrencySpotRatesMobileRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetCurrencySpotRates", ReplyAction="*")]
        GetCurrencySpotRatesResponse GetCurrencySpotRates(GetCurrencySpotRatesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetCurrencySpotRatesDesktopTicker", ReplyAction="*")]
        GetCurrencySpotRatesDesktopTickerResponse GetCurrencySpotRatesDesktopTicker(GetCurrencySpotRatesDesktopTickerRequest request);
    }
}
