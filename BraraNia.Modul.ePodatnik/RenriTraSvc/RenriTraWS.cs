namespace BraraNia.Modul.ePodatnik.RenriTraSvc {
    public partial class LicencjaProgramu {
        
        private int liczbaStanowiskField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public int LiczbaStanowisk {
            get {
                return this.liczbaStanowiskField;
            }
            set {
                this.liczbaStanowiskField = value;
                this.RaisePropertyChanged("LiczbaStanowisk");
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class RenriTraSoapClient : System.ServiceModel.ClientBase<RenriTraSoap>, RenriTraSoap {
        public RenriTraSoapClient() {
        }
        
        public RenriTraSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public RenriTraSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public RenriTraSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public RenriTraSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public KontrahentProgramow DoKP(string plikLicencji, string nazwaSkr) {
            return base.Channel.DoKP(plikLicencji, nazwaSkr);
        }
        
        public KontrahentProgramow DoKP2(string plikLicencji, string nazwaSkr, string uwagi) {
            return base.Channel.DoKP2(plikLicencji, nazwaSkr, uwagi);
        }
        
        public KontrahentProgramow[] DWKP(string plikLicencji) {
            return base.Channel.DWKP(plikLicencji);
        }
        
        public bool UKP(string plikLicencji, int kontrahentId) {
            return base.Channel.UKP(plikLicencji, kontrahentId);
        }
        
        public bool ZKP(string plikLicencji, int kontrahentId, string nazwaSkr, string uwagi) {
            return base.Channel.ZKP(plikLicencji, kontrahentId, nazwaSkr, uwagi);
        }
        
        public string TLP(string plikLicencji, string programId, int kontrahentId) {
            return base.Channel.TLP(plikLicencji, programId, kontrahentId);
        }
        
        public string TLP2(string plikLicencji, string programId, int kontrahentId, int liczbaStanowisk) {
            return base.Channel.TLP2(plikLicencji, programId, kontrahentId, liczbaStanowisk);
        }
        
        public LicencjaProgramu[] DWLP(string plikLicencji, string programId) {
            return base.Channel.DWLP(plikLicencji, programId);
        }
        
        public LicencjaProgramu DLPK(string plikLicencji, int kontrahId, string programId) {
            return base.Channel.DLPK(plikLicencji, kontrahId, programId);
        }
        
        public LicencjaProgramu DLP(string plikLicencji, string klucz) {
            return base.Channel.DLP(plikLicencji, klucz);
        }
        
        public void ULP(string plikLicencji, string klucz) {
            base.Channel.ULP(plikLicencji, klucz);
        }
        
        public bool DoFDL(string plikLicencji, string kluczLicencji, string typFormularza) {
            return base.Channel.DoFDL(plikLicencji, kluczLicencji, typFormularza);
        }
        
        public bool UFDL(string plikLicencji, string kluczLicencji, string typFormularza) {
            return base.Channel.UFDL(plikLicencji, kluczLicencji, typFormularza);
        }
        
        public string[] DFL(string plikLicencji, string klucz) {
            return base.Channel.DFL(plikLicencji, klucz);
        }
        
        public string[] DWF(string plikLicencji) {
            return base.Channel.DWF(plikLicencji);
        }
        
        public void DoF(string plikLicencji, string typFormularza) {
            base.Channel.DoF(plikLicencji, typFormularza);
        }
        
        public void UF(string plikLicencji, string typFormularza) {
            base.Channel.UF(plikLicencji, typFormularza);
        }
        
        public DataOdDataDo[] DJL(string plikLicencji, string klucz) {
            return base.Channel.DJL(plikLicencji, klucz);
        }
        
        public bool DoJDL(string plikLicencji, string kluczLicencji, System.DateTime dataOd, System.DateTime dataDo) {
            return base.Channel.DoJDL(plikLicencji, kluczLicencji, dataOd, dataDo);
        }
        
        public DataOdDataDo[] DKL(string plikLicencji, string klucz) {
            return base.Channel.DKL(plikLicencji, klucz);
        }
        
        public bool DoKDL(string plikLicencji, string kluczLicencji, System.DateTime dataOd, System.DateTime dataDo) {
            return base.Channel.DoKDL(plikLicencji, kluczLicencji, dataOd, dataDo);
        }
        
        public string[] ILDWM(string plikLicencji) {
            return base.Channel.ILDWM(plikLicencji);
        }
        
        public void ILDoM(string plikLicencji, string modul) {
            base.Channel.ILDoM(plikLicencji, modul);
        }
        
        public void ILUM(string plikLicencji, string modul) {
            base.Channel.ILUM(plikLicencji, modul);
        }
        
        public bool ILDoMDL(string plikLicencji, string kluczLicencji, string modul) {
            return base.Channel.ILDoMDL(plikLicencji, kluczLicencji, modul);
        }
        
        public bool ILUMDL(string plikLicencji, string kluczLicencji, string modul) {
            return base.Channel.ILUMDL(plikLicencji, kluczLicencji, modul);
        }
        
        public string[] ILDML(string plikLicencji, string klucz) {
            return base.Channel.ILDML(plikLicencji, klucz);
        }
        
        public SprzedazProgramu[] SDWSS(string plikLicencji, System.DateTime dataOd, System.DateTime dataDo) {
            return base.Channel.SDWSS(plikLicencji, dataOd, dataDo);
        }
        
        public SprzedazProgramu[] SDWS(string plikLicencji, System.DateTime dataOd, System.DateTime dataDo) {
            return base.Channel.SDWS(plikLicencji, dataOd, dataDo);
        }
        
        public System.Data.DataTable Test1() {
            return base.Channel.Test1();
        }
        
        public string MFTEST() {
            return base.Channel.MFTEST();
        }
        
        public int DajWersjeDanych(string pKodDanych, int pNrWersjiPosiadany, int pWersjaDbL1, int pWersjaDbL2) {
            return base.Channel.DajWersjeDanych(pKodDanych, pNrWersjiPosiadany, pWersjaDbL1, pWersjaDbL2);
        }
        
        public string DajDane(string pKodDanych, int pNrWersji) {
            return base.Channel.DajDane(pKodDanych, pNrWersji);
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://ws.vendor.example/", ConfigurationName="RenriTraSvc.RenriTraSoap")]
    public interface RenriTraSoap {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.vendor.example/DoKP", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        KontrahentProgramow DoKP(string plikLicencji, string nazwaSkr);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.vendor.example/DoKP2", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        KontrahentProgramow DoKP2(string plikLicencji, string nazwaSkr, string uwagi);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.vendor.example/DWKP", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        KontrahentProgramow[] DWKP(string plikLicencji);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.vendor.example/UKP", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        bool UKP(string plikLicencji, int kontrahentId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.vendor.example/ZKP", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        bool ZKP(string plikLicencji, int kontrahentId, string nazwaSkr, string uwagi);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.vendor.example/TLP", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        string TLP(string plikLicencji, string programId, int kontrahentId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.vendor.example/TLP2", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        string TLP2(string plikLicencji, string programId, int kontrahentId, int liczbaStanowisk);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.vendor.example/DWLP", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        LicencjaProgramu[] DWLP(string plikLicencji, string programId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.vendor.example/DLPK", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        LicencjaProgramu DLPK(string plikLicencji, int kontrahId, string programId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.vendor.example/DLP", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        LicencjaProgramu DLP(string plikLicencji, string klucz);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.vendor.example/ULP", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        void ULP(string plikLicencji, string klucz);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.vendor.example/DoFDL", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        bool DoFDL(string plikLicencji, string kluczLicencji, string typFormularza);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.vendor.example/UFDL", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        bool UFDL(string plikLicencji, string kluczLicencji, string typFormularza);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.vendor.example/DFL", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        string[] DFL(string plikLicencji, string klucz);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.vendor.example/DWF", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        string[] DWF(string plikLicencji);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.vendor.example/DoF", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        void DoF(string plikLicencji, string typFormularza);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.vendor.example/UF", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        void UF(string plikLicencji, string typFormularza);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.vendor.example/DJL", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        DataOdDataDo[] DJL(string plikLicencji, string klucz);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.vendor.example/DoJDL", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        bool DoJDL(string plikLicencji, string kluczLicencji, System.DateTime dataOd, System.DateTime dataDo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.vendor.example/DKL", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        DataOdDataDo[] DKL(string plikLicencji, string klucz);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.vendor.example/DoKDL", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        bool DoKDL(string plikLicencji, string kluczLicencji, System.DateTime dataOd, System.DateTime dataDo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.vendor.example/ILDWM", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        string[] ILDWM(string plikLicencji);

        [System.ServiceModel.OperationContractAttribute(Action="http://ws.vendor.example/ILDoM", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        void ILDoM(string plikLicencji, string modul);

        [System.ServiceModel.OperationContractAttribute(Action="http://ws.vendor.example/ILUM", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        void ILUM(string plikLicencji, string modul);
                
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.vendor.example/ILDoMDL", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        bool ILDoMDL(string plikLicencji, string kluczLicencji, string modul);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.vendor.example/ILUMDL", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        bool ILUMDL(string plikLicencji, string kluczLicencji, string modul);

        [System.ServiceModel.OperationContractAttribute(Action="http://ws.vendor.example/ILDML", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        string[] ILDML(string plikLicencji, string klucz);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.vendor.example/SDWSS", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        SprzedazProgramu[] SDWSS(string plikLicencji, System.DateTime dataOd, System.DateTime dataDo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.vendor.example/SDWS", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        SprzedazProgramu[] SDWS(string plikLicencji, System.DateTime dataOd, System.DateTime dataDo);

        [System.ServiceModel.OperationContractAttribute(Action="http://ws.vendor.example/Test1", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.Data.DataTable Test1();

        [System.ServiceModel.OperationContractAttribute(Action="http://ws.vendor.example/MFTEST", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        string MFTEST();

        [System.ServiceModel.OperationContractAttribute(Action="http://ws.vendor.example/DajWersjeDanych", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        int DajWersjeDanych(string pKodDanych, int pNrWersjiPosiadany, int pWersjaDbL1, int pWersjaDbL2);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.vendor.example/DajDane", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        string DajDane(string pKodDanych, int pNrWersji);
    }
}
