/*
 * Opens a browser form that reads settings from an XML file beside the executable, goes to the
 * configured URL and fills in login and patient-search fields each time a page finishes loading.
 * The constructor stores the command-line arguments and takes the system type from them. The Load
 * handler reads the XML, picks the matching PrescriptionSystem row and attaches the page-completed
 * handler. That handler branches on the type, reading element ids from the chosen row, and uses
 * three flags to let a multi-page flow advance one step per page load.
 */
using System;

using System.Data;
using System.IO;
using System.Windows.Forms;

namespace msTITANIUM.Browser
{
    public partial class FormWBK : Form
    {
        /// <summary>
        /// Holds the whole XML configuration; it is filled in the Load handler only if the file
        /// exists.
        /// </summary>
        private  DataSet _dsXml;
        /// <summary>
        /// The PrescriptionSystem row for the current type. It supplies the URL and element ids
        /// that the IMED and PEMMINSAUDE branches read, and it stays null when no row matches.
        /// </summary>
        private  DataRow _system;
        /// <summary>
        /// Starts as an empty array so that a null args value still leaves a non-null field. The
        /// page handler indexes positions 1 to 3.
        /// </summary>
        private readonly String[] _args = new String[] { };
        /// <summary>
        /// Stays empty unless the first argument is exactly "msTITANIUMain" and a second argument
        /// exists.
        /// </summary>
        private readonly String _tipo = String.Empty;

        /// <summary>
        /// Set only after a login button is clicked, so later page loads skip the login step. None
        /// of the three flags is reset, so each step runs at most once per form instance.
        /// </summary>
        private bool _loginEfectuado;
        /// <summary>
        /// Marks that the prescription location was chosen and submitted in the PEMMINSAUDE flow.
        /// </summary>
        private bool _localEfectuado;
        /// <summary>
        /// Marks that the patient search was filled and submitted, in either the IMED or the
        /// PEMMINSAUDE flow.
        /// </summary>
        private bool _rnuEfectuado;

        /// <summary>
        /// Builds the designer controls first, then parses the arguments. It does not check the
        /// later argument positions that the page handler needs.
        /// </summary>
        public FormWBK(String[] args)
        {
            InitializeComponent();
            if (args != null)
            {
                // amgs[0] - exe principal
                // args[1] - tipo de sistema
                //              IRECEITA|Nome|Codigo
                //              IMED|Nome|Codigo
                //              USF|Nome|
                // args[2] - user +| + password
                // args[3] - sns +|+ utente +|+ data nasc +|+ sexo
                _args = args;
                if (args.Length > 0 && (args[0] == "msTITANIUMain"))
                {
                    if (args.Length > 1)
                    {
                        // The type is the text before the first pipe. For example,
                        // "IRECEITA|Nome|Codigo" gives "IRECEITA".
                        var xArgs = _args[1].Split(new[] { '|' });
                        _tipo = xArgs[0];
                    }
                }
            }
        }

        #region Page Methods

        /// <summary>
        /// Only reads configuration and starts navigation. All field filling happens later, once
        /// the page has loaded.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            try
            {
                // Replaces "exe" in the executable path to get the settings file path. If no such
                // file exists, the method does nothing and the browser stays empty.
                string xPath = (Application.ExecutablePath).Replace("exe", "xml");
                if (File.Exists(xPath))
                {
                    // Script errors on the automated pages are hidden, so no error dialogs
                    // interrupt the filling steps.
                    webBrowser.ScriptErrorsSuppressed = true;
                    _dsXml = new DataSet();
                    _dsXml.ReadXml(xPath);

                    // Picks rows whose Type equals the system type. Single quotes are doubled so
                    // that the type cannot break the DataTable filter expression.
                    DataRow[] xRows = _dsXml.Tables["PrescriptionSystem"].Select("Type='" + _tipo.Replace("'", "''") + "'");
                    if (xRows.Length > 0)
                    {
                        _system = xRows[0];
                        // The handler is attached only when a row was found, so the branches that
                        // read this row never run without it.
                        webBrowser.DocumentCompleted += webBrowser_DocumentCompleted;
                        webBrowser.Navigate(_system["URL"].ToString());
                    }
                    else
                        webBrowser.Navigate("https://www.google.com/BadConfiguration_WebBrowserXML.html");
                }
            }
            catch (Exception ex)
            {
                // Any failure while reading the XML or choosing the row is shown to the user
                // rather than closing the form.
                MessageBox.Show(ex.Message, @"erro webBrowser", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Runs on every completed document, so it is called again as login and search pages load
        /// in turn. It expects args[2] as "user|password" and args[3] as pipe-separated patient
        /// fields.
        /// </summary>
        private void webBrowser_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            var browser = (WebBrowser) sender;
            var logins = _args[2].Split(new[] {'|'});
            var user = logins[0];
            var pass = logins[1];

            // The "<#>" marker stands for a space inside an argument. For example, "Ana<#>Silva"
            // becomes "Ana Silva" before the text is split on pipes.
            var arguments = _args[3].Replace("<#>", " ").Split(new[] {'|'});
            var sns = arguments[0].ToString();
            var utente = arguments[1].ToString();
            var data = arguments[2].ToString();
            var sexo = arguments[3].ToString();

            var user_pass = _args[1].Split(new[] {'|'});
            var medicoNum = _tipo;

            // Branches on the system type. For any other type the handler fills nothing.
            switch (medicoNum)
            {
                case "IRECEITA":
                    // Element ids here are fixed instead of coming from configuration, and no flag
                    // guards this block, so it refills the fields on every page load. Any
                    // exception, such as a missing element or too few patient fields, is ignored.
                    try
                    {
                        // Takes the second pipe field of args[1], which is not the password from
                        // args[2].
                        var medicoPass = user_pass[1];

                        // This branch needs at least seven patient fields, in this order: number,
                        // name, birth date, sex, nationality, birthplace, phone.
                        var arguments2 = _args[3].Replace("<#>", " ").Split(new[] {'|'});
                        var snsId = arguments2[0];
                        var nome = arguments2[1];
                        var dataNasc = arguments2[2];
                        var sexoUt = arguments2[3];
                        var nacionalidade = arguments2[4];
                        var naturalidade = arguments2[5];
                        var telefone = arguments2[6];


                        browser.Document.GetElementById("txtL").SetAttribute("value", user);
                        browser.Document.GetElementById("txtP").SetAttribute("value", pass);
                        browser.Document.GetElementById("txtE").SetAttribute("value", medicoPass);
                        browser.Document.GetElementById("txtNome").SetAttribute("value", nome);
                        browser.Document.GetElementById("txtDataNasc").SetAttribute("value", dataNasc);
                        browser.Document.GetElementById("txtSexo").SetAttribute("value", sexoUt);
                        browser.Document.GetElementById("txtNacionalidade").SetAttribute("value", nacionalidade);
                        browser.Document.GetElementById("txtNaturalidade").SetAttribute("value", naturalidade);
                        browser.Document.GetElementById("txtTelefone").SetAttribute("value", telefone);
                        browser.Document.GetElementById("txtSnsNum").SetAttribute("value", snsId);
                        // Runs the page's own script to submit the filled form.
                        browser.Document.InvokeScript("efectuarLogin");
                    }
                    catch (Exception)
                    {
                    }
                    break;
                case "IMED":
                    try
                    {
                        // The login step runs only on a page that has the configured username
                        // input.
                        if (browser.Document.GetElementById(_system["InputUsername"].ToString()) !=
                            null)
                        {
                            if (_loginEfectuado == false)
                            {
                                browser.Document.GetElementById(_system["InputUsername"].ToString())
                                    .SetAttribute("value", user);
                                browser.Document.GetElementById(_system["InputPassword"].ToString())
                                    .SetAttribute("value", pass);
                                foreach (HtmlElement item in browser.Document.GetElementsByTagName("BUTTON"))
                                {
                                    // Only a button whose inner text matches the configured text
                                    // exactly is clicked. If none matches, the flag stays false
                                    // and the step is tried again on the next page.
                                    if (item.InnerText != _system["ButtonInnerText"].ToString())
                                    {
                                        continue;
                                    }
                                    item.InvokeMember("click");
                                    _loginEfectuado = true;
                                    break;
                                }
                            }
                        }
                    }
                    catch (Exception)
                    {
                        // page load on this step 
                    }
                    finally
                    {
                        // Because this code is in a finally block, the search step is tried on
                        // every load, even when the login step threw an exception.
                        try
                        {
                            // buscar utente por input sns | nome | data
                            if (browser.Document.GetElementById(_system["InputNumeroSNSpesq"].ToString()) != null)
                            {
                                if (!_rnuEfectuado)
                                {
                                    // Both values go into the same search field, so when both are
                                    // present the number written next replaces the name.
                                    if (!String.IsNullOrEmpty(utente))
                                        browser.Document.GetElementById(_system["InputNumeroSNSpesq"].ToString()).SetAttribute("value", utente);
                                    if (!String.IsNullOrEmpty(sns))
                                    browser.Document.GetElementById(_system["InputNumeroSNSpesq"].ToString()).SetAttribute("value", sns);

                                    if (!String.IsNullOrEmpty(sexo))
                                    {
                                        foreach (HtmlElement item in browser.Document.GetElementsByTagName("SELECT"))
                                        {
                                            if (item.Name != _system["InputSex"].ToString())
                                            {
                                                continue;
                                            }
                                            // Uses only the first letter of the sex, in lower
                                            // case. For example, "M" becomes "m".
                                            item.SetAttribute("value", sexo.Substring(0,1).ToLower());
                                            break;
                                        }
                                    }

                                    if (!String.IsNullOrEmpty(data))
                                    {
                                        foreach (HtmlElement item in browser.Document.GetElementsByTagName("INPUT"))
                                        {
                                            if (item.Name != _system["InputBirthday"].ToString())
                                            {
                                                continue;
                                            }
                                            // The date is parsed with the current culture and
                                            // written back as year-month-day. For example, 3 May
                                            // 1980 becomes "1980-05-03".
                                            item.SetAttribute("value", Convert.ToDateTime(data).ToString("yyyy-MM-dd"));
                                            break;
                                        }
                                    }
                                    // Submits the search by calling the page script named in the
                                    // configuration.
                                    browser.Document.InvokeScript(_system["ButtonInvokeScript"].ToString());
                                    _rnuEfectuado = true;
                                }
                            }

                            
                        }
                        catch (Exception)
                        {
                            // sem campo de pesquisa para input sns | nome | nascimento
                        }
                    }

                    break;
                case "PEMMINSAUDE":
                    // The second and third pipe fields of args[1] give the professional role and
                    // the prescription location.
                    var arguments1 = _args[1].Split(new[] { '|' });
                    var cargoSelected = arguments1[1];
                    var localSelected = arguments1[2];
                    try
                    {
                        if (browser.Document.GetElementById(_system["InputUsername"].ToString()) !=
                            null)
                        {
                            if (_loginEfectuado == false)
                            {
                                browser.Document.GetElementById(_system["InputUsername"].ToString())
                                    .SetAttribute("value", user);
                                browser.Document.GetElementById(_system["InputPassword"].ToString())
                                    .SetAttribute("value", pass);
                                browser.Document.GetElementById(_system["SelectProfessionalType"].ToString())
                                .SetAttribute("value", cargoSelected);
                                foreach (HtmlElement item in browser.Document.GetElementsByTagName("INPUT"))
                                {
                                    // Here the submit input is found by a substring of its outer
                                    // HTML, not by its text.
                                    if (item.OuterHtml.IndexOf(_system["ButtonOuterHtml"].ToString()) < 0)
                                    {
                                        continue;
                                    }
                                    item.InvokeMember("click");
                                    _loginEfectuado = true;
                                    break;
                                }
                            }
                        }
                    }
                    catch (Exception)
                    {
                        // page load on this step 
                    }
                    finally
                    {
                        // Each follow-up step has its own try block, so a page without the
                        // location selector still reaches the patient search.
                        try
                        {
                            // selecionar local de prescrição
                            if (browser.Document.GetElementById(_system["SelectLocalPrescricao"].ToString()) != null)
                            {
                                if (!_localEfectuado)
                                {
                                    browser.Document.GetElementById(_system["SelectLocalPrescricao"].ToString())
                                        .SetAttribute("value", localSelected);

                                    browser.Document.GetElementById(_system["ButtonLocalPrescricaoId"].ToString())
                                        .InvokeMember("click");
                                    _localEfectuado = true;
                                }
                            }
                        }
                        catch (Exception)
                        {
                            // sem campo de selecionar local prescrição
                        }

                            // buscar utente por input sns | nome | data
                        try
                        {
                            if (browser.Document.GetElementById(_system["InputNumeroSNSpesq"].ToString()) != null)
                            {
                                if (!_rnuEfectuado)
                                {
                                    if (!String.IsNullOrEmpty(sns))
                                        browser.Document.GetElementById(_system["InputNumeroSNSpesq"].ToString()).SetAttribute("value", sns);
                                    if (!String.IsNullOrEmpty(utente))
                                        browser.Document.GetElementById(_system["InputName"].ToString()).SetAttribute("value", utente);
                                    if (!String.IsNullOrEmpty(data))
                                        browser.Document.GetElementById(_system["InputBirthday"].ToString()).SetAttribute("value", Convert.ToDateTime(data).ToString("dd-MM-yyyy"));

                                    if (!String.IsNullOrEmpty(sexo))
                                        browser.Document.GetElementById(_system["InputSex"].ToString()).SetAttribute("value", (sexo == "M" ? "MASCULINO" : "FEMININO"));

                                    // The search is submitted by clicking the configured button,
                                    // and the flag then blocks any repeat on later page loads.
                                    browser.Document.GetElementById(_system["ButtonRNUId"].ToString()).InvokeMember("click");
                                    _rnuEfectuado = true;
                                }
                            }
                        }
                        catch (Exception)
                        {
                            // sem campo de pesquisa para input sns | nome | nascimento
                        }
                    }

                    break;
            }
        }

        #endregion


    }
}
