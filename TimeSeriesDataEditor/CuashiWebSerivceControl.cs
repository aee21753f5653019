using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Windows;
using System.Windows.Controls;
using System.Xml.Linq;

namespace TimeSeriesDataEditor
{
    /// <summary>
    /// The CUAHSI-HIS window: asks a WaterOneFlow web service for the values of one variable at
    /// one site (the SOAP GetValues call) and adds them to the project as a new time series. A WPF
    /// window built in code; MainFrm shows it modeless.
    /// </summary>
    class CuashiWebSerivceControl : Window
    {
        private const string m_soapNamespace = "http://www.cuahsi.org/his/1.1/ws/";

        private TextBox m_serviceUrl = new TextBox();
        private TextBox m_siteCode = new TextBox();
        private TextBox m_variableCode = new TextBox();
        private TextBox m_startDate = new TextBox();
        private TextBox m_endDate = new TextBox();

        // Raised once a new series has been added, so MainFrm rebuilds its tree and charts.
        internal event EventHandler DataSavedEvent;

        internal CuashiWebSerivceControl()
        {
            Title = "CUAHSI-HIS";
            Width = 420;
            SizeToContent = SizeToContent.Height;
            m_startDate.Text = DateTime.Today.AddDays(-7).ToString("yyyy-MM-dd");
            m_endDate.Text = DateTime.Today.ToString("yyyy-MM-dd");

            Grid grid = new Grid { Margin = new Thickness(8) };
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            grid.ColumnDefinitions.Add(new ColumnDefinition());
            string[] labels = { "Service address:", "Site code (network:site):", "Variable code (vocabulary:variable):", "Start date:", "End date:" };
            TextBox[] boxes = { m_serviceUrl, m_siteCode, m_variableCode, m_startDate, m_endDate };
            for (int i = 0; i < boxes.Length; i++)
            {
                grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
                Label label = new Label { Content = labels[i] };
                Grid.SetRow(label, i);
                boxes[i].Margin = new Thickness(2);
                Grid.SetRow(boxes[i], i);
                Grid.SetColumn(boxes[i], 1);
                grid.Children.Add(label);
                grid.Children.Add(boxes[i]);
            }
            grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            Button getValues = new Button { Content = "Get Values", Margin = new Thickness(2), Padding = new Thickness(12, 2, 12, 2), HorizontalAlignment = HorizontalAlignment.Right };
            getValues.Click += getValues_Click;
            Grid.SetRow(getValues, boxes.Length);
            Grid.SetColumn(getValues, 1);
            grid.Children.Add(getValues);
            Content = grid;
        }

        /// <summary>
        /// A missing entry or a failed call is told and nothing is added.
        /// </summary>
        private void getValues_Click(object sender, RoutedEventArgs e)
        {
            DateTime start, end;
            if (m_serviceUrl.Text.Trim() == "" || m_siteCode.Text.Trim() == "" || m_variableCode.Text.Trim() == ""
                || !DateTime.TryParse(m_startDate.Text, out start) || !DateTime.TryParse(m_endDate.Text, out end))
            {
                MessageBox.Show("You must enter the service address, the site code, the variable code and the start and end dates.");
                return;
            }
            try
            {
                string waterML = requestValues(m_serviceUrl.Text.Trim(), m_siteCode.Text.Trim(), m_variableCode.Text.Trim(), start, end);
                addTimeSeries(XDocument.Parse(waterML));
                if (DataSavedEvent != null)
                {
                    DataSavedEvent(this, EventArgs.Empty);
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show("Could not get the values from the web service.  More information: " + exc.Message);
            }
        }

        /// <summary>
        /// Sends the SOAP GetValues request and returns the WaterML document it answers with.
        /// </summary>
        private static string requestValues(string a_url, string a_site, string a_variable, DateTime a_start, DateTime a_end)
        {
            XNamespace soap = "http://schemas.xmlsoap.org/soap/envelope/";
            XNamespace ws = m_soapNamespace;
            XDocument request = new XDocument(new XElement(soap + "Envelope",
                new XElement(soap + "Body", new XElement(ws + "GetValues",
                    new XElement(ws + "location", a_site),
                    new XElement(ws + "variable", a_variable),
                    new XElement(ws + "startDate", a_start.ToString("yyyy-MM-dd")),
                    new XElement(ws + "endDate", a_end.ToString("yyyy-MM-dd")),
                    new XElement(ws + "authToken", "")))));
            using (WebClient client = new WebClient())
            {
                client.Headers[HttpRequestHeader.ContentType] = "text/xml; charset=utf-8";
                client.Headers["SOAPAction"] = "\"" + m_soapNamespace + "GetValues\"";
                XDocument response = XDocument.Parse(client.UploadString(a_url, request.ToString()));
                // The result is the WaterML document as text.
                return response.Descendants().First(n => n.Name.LocalName == "GetValuesResult").Value;
            }
        }

        /// <summary>
        /// Adds "&lt;site&gt; &lt;variable&gt;" with each value's dateTime and number to the list
        /// named by the variable with its unit, found or made.
        /// </summary>
        private void addTimeSeries(XDocument a_waterML)
        {
            Func<XElement, string, XElement> child = (a_element, a_name) => a_element == null ? null : a_element.Descendants().FirstOrDefault(n => n.Name.LocalName == a_name);
            XElement variable = child(a_waterML.Root, "variable");
            XElement unit = child(variable, "unitAbbreviation") ?? child(variable, "unitName") ?? child(variable, "units");
            string variableName = child(variable, "variableName") != null ? child(variable, "variableName").Value : m_variableCode.Text.Trim();
            string units = unit != null ? unit.Value : "";
            // The values are read before anything is added, so an answer that does not read adds nothing.
            List<TimeSeriesPoint> points = new List<TimeSeriesPoint>();
            foreach (XElement value in a_waterML.Descendants().Where(n => n.Name.LocalName == "value" && n.Attribute("dateTime") != null))
            {
                points.Add(new TimeSeriesPoint(DateTime.Parse(value.Attribute("dateTime").Value, CultureInfo.InvariantCulture),
                    double.Parse(value.Value, CultureInfo.InvariantCulture), false, false));
            }

            TimeSeriesList tsList = TimeSeriesProject.FindMatchingTsList(variableName, units);
            if (tsList == null)
            {
                tsList = new TimeSeriesList(variableName, units);
            }
            Metadata metadata = new Metadata(null, false);
            metadata.originalFileName = m_serviceUrl.Text.Trim();
            TimeSeries ts = new TimeSeries(tsList, metadata, true);
            ts.Name = m_siteCode.Text.Trim() + " " + variableName;
            ts.Selected = true;
            ts.Data = points;
        }
    }
}
