// Stand-in for the ComponentOne report engine (C1.Win.C1Report), which no package registry serves.
// It holds only what the project calls: a report read from its XML definition, its fields by name
// and the data source of its detail rows. It renders nothing; the host's print preview shows it.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Xml.Linq;

namespace C1.Win.C1Report
{
    public delegate void ReportEventHandler(object sender, ReportEventArgs e);

    public class ReportEventArgs : EventArgs
    {
    }

    /// <summary>A report field: its name and the text it prints.</summary>
    public class Field
    {
        public string Name { get; set; }
        public string Text { get; set; }
        /// <summary>True when Text is an expression to evaluate rather than literal text.</summary>
        public bool Calculated { get; set; }
    }

    public class FieldCollection : List<Field>
    {
        public Field this[string name] => this.FirstOrDefault(f => f.Name == name);
    }

    public class DataSource
    {
        /// <summary>The rows of the report's detail section.</summary>
        public object Recordset { get; set; }
    }

    /// <summary>
    /// A report whose ReportDefinition is XML of the form
    /// &lt;Report&gt;&lt;Fields&gt;&lt;Field&gt;&lt;Name/&gt;&lt;Text/&gt;&lt;/Field&gt;...&lt;/Fields&gt;&lt;/Report&gt;.
    /// </summary>
    public class C1Report : Component, ISupportInitialize
    {
        private string reportDefinition;

#pragma warning disable 0067 // the stand-in renders nothing, so it starts no report or section
        public event EventHandler StartReport;
        public event ReportEventHandler StartSection;
#pragma warning restore 0067

        public string ReportName { get; set; }
        public FieldCollection Fields { get; } = new FieldCollection();
        public DataSource DataSource { get; } = new DataSource();

        public string ReportDefinition
        {
            get { return reportDefinition; }
            set
            {
                reportDefinition = value;
                Fields.Clear();
                foreach (XElement pole in XDocument.Parse(value).Descendants("Field"))
                {
                    Fields.Add(new Field
                    {
                        Name = (string)pole.Element("Name"),
                        Text = (string)pole.Element("Text")
                    });
                }
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
