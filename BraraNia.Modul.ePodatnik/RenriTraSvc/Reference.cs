namespace BraraNia.Modul.ePodatnik.RenriTraSvc {
    using System.ServiceModel;
    using System.Xml.Serialization;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.vendor.example/")]
    public class DataOdDataDo : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.DateTime dataOdField;
        
        private System.DateTime dataDoField;

        /// <inheritdoc/>
        public override bool Equals(object obj)
        {
            DataOdDataDo other = obj as DataOdDataDo;
            return other != null && other.DataOd == DataOd && other.DataDo == DataDo;
        }

        /// <inheritdoc/>
        public override int GetHashCode()
        {
            return DataOd.GetHashCode() + DataDo.GetHashCode();
        }

        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.vendor.example/")]
    public class KontrahentProgramow : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int idField;
        
        private string nazwaSkrField;
        
        private System.Nullable<int> idSprzedawcyField;
        
        private string nazwaSprzedawcyField;

        /// <inheritdoc/>
        public override bool Equals(object obj)
        {
            KontrahentProgramow other = obj as KontrahentProgramow;
            return other != null && other.Id == Id;
        }

        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public System.Nullable<int> IdSprzedawcy {
            get {
                return this.idSprzedawcyField;
            }
            set {
                this.idSprzedawcyField = value;
                this.RaisePropertyChanged("IdSprzedawcy");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string NazwaSprzedawcy {
            get {
                return this.nazwaSprzedawcyField;
            }
            set {
                this.nazwaSprzedawcyField = value;
                this.RaisePropertyChanged("NazwaSprzedawcy");
            }
        }
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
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

        public int IdKontrahenta
        {
            get
            {
                if (this.Kontrahent == null)
                {
                    return 0;
                }
                else
                {
                    return Kontrahent.Id;
                }
            }
        }

        public string NazwaKontrahenta
        {
            get
            {
                if (this.Kontrahent == null)
                {
                    return "";
                }
                else
                {
                    return Kontrahent.NazwaSkr;
                }
            }
        }

        public string NazwaSprzedawcy
        {
            get
            {
                if (this.Sprzedawca== null)
                {
                    return "";
                }
                else
                {
                    return Sprzedawca.NazwaSkr;
                }
            }
        }

        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.vendor.example/")]
    public class SprzedazProgramu : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.DateTime dataSprzedazyField;
        
        private KontrahentProgramow sprzedawcaField;
        
        private KontrahentProgramow kontrahentField;
        
        private string programField;
        
        private int liczbaStanowiskField;

        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
