namespace BraraNia.Modul.Kontrahenci.RenriTraSvc {
    using System.Xml.Serialization;
    
    #pragma warning disable // Disable all warnings
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.vendor.example/")]
    public partial class KontrahentProgramow : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int idField;
        
        private string nazwaSkrField;
        
        private string uwagiField;
        
        private System.Nullable<int> idSprzedawcyField;
        
        private string nazwaSprzedawcyField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
                this.RaisePropertyChanged("Id");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string NazwaSkr {
            get {
                return this.nazwaSkrField;
            }
            set {
                this.nazwaSkrField = value;
                this.RaisePropertyChanged("NazwaSkr");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string Uwagi {
            get {
                return this.uwagiField;
            }
            set {
                this.uwagiField = value;
                this.RaisePropertyChanged("Uwagi");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public System.Nullable<int> IdSprzedawcy {
            get {
                return this.idSprzedawcyField;
            }
            set {
                this.idSprzedawcyField = value;
                this.RaisePropertyChanged("IdSprzedawcy");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string NazwaSprzedawcy {
            get {
                return this.nazwaSprzedawcyField;
            }
            set {
                this.nazwaSprzedawcyField = value;
                this.RaisePropertyChanged("NazwaSprzedawcy");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.vendor.example/")]
    public partial class SprzedazProgramu : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.DateTime dataSprzedazyField;
        
        private KontrahentProgramow sprzedawcaField;
        
        private KontrahentProgramow kontrahentField;
        
        private string programField;
        
        private int liczbaStanowiskField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public System.DateTime DataSprzedazy {
            get {
                return this.dataSprzedazyField;
            }
            set {
                this.dataSprzedazyField = value;
                this.RaisePropertyChanged("DataSprzedazy");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public KontrahentProgramow Sprzedawca {
            get {
                return this.sprzedawcaField;
            }
            set {
                this.sprzedawcaField = value;
                this.RaisePropertyChanged("Sprzedawca");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public KontrahentProgramow Kontrahent {
            get {
                return this.kontrahentField;
            }
            set {
                this.kontrahentField = value;
                this.RaisePropertyChanged("Kontrahent");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string Program {
            get {
                return this.programField;
            }
            set {
                this.programField = value;
                this.RaisePropertyChanged("Program");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public int LiczbaStanowisk {
            get {
                return this.liczbaStanowiskField;
            }
            set {
                this.liczbaStanowiskField = value;
                this.RaisePropertyChanged("LiczbaStanowisk");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.vendor.example/")]
    public partial class DataOdDataDo : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.DateTime dataOdField;
        
        private System.DateTime dataDoField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public System.DateTime DataOd {
            get {
                return this.dataOdField;
            }
            set {
                this.dataOdField = value;
                this.RaisePropertyChanged("DataOd");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public System.DateTime DataDo {
            get {
                return this.dataDoField;
            }
            set {
                this.dataDoField = value;
                this.RaisePropertyChanged("DataDo");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.vendor.example/")]
    public partial class LicencjaProgramu : object, System.ComponentModel.INotifyPropertyChanged {
        
        private KontrahentProgramow kontrahentField;
        
        private KontrahentProgramow sprzedawcaField;
        
        private System.Nullable<System.DateTime> dataSprzedazyField;
        
        private string programIdField;
        
        private string kluczField;
        
        private int liczbaStanowiskField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public KontrahentProgramow Kontrahent {
            get {
                return this.kontrahentField;
            }
            set {
                this.kontrahentField = value;
                this.RaisePropertyChanged("Kontrahent");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public KontrahentProgramow Sprzedawca {
            get {
                return this.sprzedawcaField;
            }
            set {
                this.sprzedawcaField = value;
                this.RaisePropertyChanged("Sprzedawca");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public System.Nullable<System.DateTime> DataSprzedazy {
            get {
                return this.dataSprzedazyField;
            }
            set {
                this.dataSprzedazyField = value;
                this.RaisePropertyChanged("DataSprzedazy");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string ProgramId {
            get {
                return this.programIdField;
            }
            set {
                this.programIdField = value;
                this.RaisePropertyChanged("ProgramId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string Klucz {
            get {
                return this.kluczField;
            }
            set {
                this.kluczField = value;
                this.RaisePropertyChanged("Klucz");
            }
        }
        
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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
