namespace DesktopTicker.ForexWSRef {
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class ForexWSSoapClient : System.ServiceModel.ClientBase<ForexWSSoap>, ForexWSSoap {
        
        public ForexWSSoapClient() {
        }
        
        public ForexWSSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public ForexWSSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ForexWSSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ForexWSSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetCurrencySpotRatesMobileResponse ForexWSSoap.GetCurrencySpotRatesMobile(GetCurrencySpotRatesMobileRequest request) {
            return base.Channel.GetCurrencySpotRatesMobile(request);
        }
        
        public string GetCurrencySpotRatesMobile(string UserName, string Password, string CurrencyIDs, string SelectedCurrenciesLastUpdateDateOnClientStr) {
            GetCurrencySpotRatesMobileRequest inValue = new GetCurrencySpotRatesMobileRequest();
            inValue.Body = new GetCurrencySpotRatesMobileRequestBody();
            inValue.Body.UserName = UserName;
            inValue.Body.Password = Password;
            inValue.Body.CurrencyIDs = CurrencyIDs;
            inValue.Body.SelectedCurrenciesLastUpdateDateOnClientStr = SelectedCurrenciesLastUpdateDateOnClientStr;
            GetCurrencySpotRatesMobileResponse retVal = ((ForexWSSoap)(this)).GetCurrencySpotRatesMobile(inValue);
            return retVal.Body.GetCurrencySpotRatesMobileResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetCurrencySpotRatesResponse ForexWSSoap.GetCurrencySpotRates(GetCurrencySpotRatesRequest request) {
            return base.Channel.GetCurrencySpotRates(request);
        }
        
        public string GetCurrencySpotRates(string UserName, string Password, string CurrencyIDs, System.DateTime SelectedCurrenciesLastUpdateDateOnClient) {
            GetCurrencySpotRatesRequest inValue = new GetCurrencySpotRatesRequest();
            inValue.Body = new GetCurrencySpotRatesRequestBody();
            inValue.Body.UserName = UserName;
            inValue.Body.Password = Password;
            inValue.Body.CurrencyIDs = CurrencyIDs;
            inValue.Body.SelectedCurrenciesLastUpdateDateOnClient = SelectedCurrenciesLastUpdateDateOnClient;
            GetCurrencySpotRatesResponse retVal = ((ForexWSSoap)(this)).GetCurrencySpotRates(inValue);
            return retVal.Body.GetCurrencySpotRatesResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetCurrencySpotRatesDesktopTickerResponse ForexWSSoap.GetCurrencySpotRatesDesktopTicker(GetCurrencySpotRatesDesktopTickerRequest request) {
            return base.Channel.GetCurrencySpotRatesDesktopTicker(request);
        }
        
        public string GetCurrencySpotRatesDesktopTicker(string UserName, string Password, string CurrencyIDs, string MachineName, System.DateTime SelectedCurrenciesLastUpdateDateOnClient) {
            GetCurrencySpotRatesDesktopTickerRequest inValue = new GetCurrencySpotRatesDesktopTickerRequest();
            inValue.Body = new GetCurrencySpotRatesDesktopTickerRequestBody();
            inValue.Body.UserName = UserName;
            inValue.Body.Password = Password;
            inValue.Body.CurrencyIDs = CurrencyIDs;
            inValue.Body.MachineName = MachineName;
            inValue.Body.SelectedCurrenciesLastUpdateDateOnClient = SelectedCurrenciesLastUpdateDateOnClient;
            GetCurrencySpotRatesDesktopTickerResponse retVal = ((ForexWSSoap)(this)).GetCurrencySpotRatesDesktopTicker(inValue);
            return retVal.Body.GetCurrencySpotRatesDesktopTickerResult;
        }
    }
}
