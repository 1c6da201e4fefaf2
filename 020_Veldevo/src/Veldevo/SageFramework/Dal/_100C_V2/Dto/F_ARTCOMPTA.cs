/*
 * Holds one record's string, short and date values as properties on top of SageObjectV1, each
 * backed by a private field. Every setter follows one rule: it stores the value and calls
 * OnPropertyChanged with the property's name only when the new value differs from the stored one,
 * or whenever IsInitializing is true. Initialize resets every property to a fixed default through
 * those same setters, so a reset can raise a notification for each field whose value changes.
 */
namespace Veldevo.SageFramework.Dal._100C_V2.Dto {
  using System;
  using Veldevo.SageFramework.Dal.Common;

  internal class F_ARTCOMPTA : SageObjectV1 {
    // AR_Ref
    private string ar_ref;
    public string AR_Ref {
      get { return this.ar_ref;}
      // String != compares by value, so assigning an equal string raises nothing unless
      // IsInitializing is true. The literal "AR_Ref" is typed by hand, so renaming the property
      // means updating the literal as well.
      set { if (this.ar_ref != value || IsInitializing) { this.ar_ref = value; OnPropertyChanged("AR_Ref");} }
    }
    // ACP_Type
    private short? acp_type;
    public short? ACP_Type {
      get { return this.acp_type;}
      // For short? the != is lifted: null against 0 counts as a change, so setting 0 on a field
      // holding null notifies, while null to null does not unless IsInitializing is set.
      set { if (this.acp_type != value || IsInitializing) { this.acp_type = value; OnPropertyChanged("ACP_Type");} }
    }
    // ACP_Champ
    private short? acp_champ;
    public short? ACP_Champ {
      get { return this.acp_champ;}
      set { if (this.acp_champ != value || IsInitializing) { this.acp_champ = value; OnPropertyChanged("ACP_Champ");} }
    }
    // ACP_ComptaCPT_CompteG
    private string acp_comptacpt_compteg;
    public string ACP_ComptaCPT_CompteG {
      get { return this.acp_comptacpt_compteg;}
      set { if (this.acp_comptacpt_compteg != value || IsInitializing) { this.acp_comptacpt_compteg = value; OnPropertyChanged("ACP_ComptaCPT_CompteG");} }
    }
    // ACP_ComptaCPT_CompteA
    private string acp_comptacpt_comptea;
    public string ACP_ComptaCPT_CompteA {
      get { return this.acp_comptacpt_comptea;}
      set { if (this.acp_comptacpt_comptea != value || IsInitializing) { this.acp_comptacpt_comptea = value; OnPropertyChanged("ACP_ComptaCPT_CompteA");} }
    }
    // ACP_ComptaCPT_Taxe1
    private string acp_comptacpt_taxe1;
    public string ACP_ComptaCPT_Taxe1 {
      get { return this.acp_comptacpt_taxe1;}
      set { if (this.acp_comptacpt_taxe1 != value || IsInitializing) { this.acp_comptacpt_taxe1 = value; OnPropertyChanged("ACP_ComptaCPT_Taxe1");} }
    }
    // ACP_ComptaCPT_Taxe2
    private string acp_comptacpt_taxe2;
    public string ACP_ComptaCPT_Taxe2 {
      get { return this.acp_comptacpt_taxe2;}
      set { if (this.acp_comptacpt_taxe2 != value || IsInitializing) { this.acp_comptacpt_taxe2 = value; OnPropertyChanged("ACP_ComptaCPT_Taxe2");} }
    }
    // ACP_ComptaCPT_Taxe3
    private string acp_comptacpt_taxe3;
    public string ACP_ComptaCPT_Taxe3 {
      get { return this.acp_comptacpt_taxe3;}
      set { if (this.acp_comptacpt_taxe3 != value || IsInitializing) { this.acp_comptacpt_taxe3 = value; OnPropertyChanged("ACP_ComptaCPT_Taxe3");} }
    }
    // ACP_ComptaCPT_Date1
    private DateTime? acp_comptacpt_date1;
    public DateTime? ACP_ComptaCPT_Date1 {
      get { return this.acp_comptacpt_date1;}
      // The lifted DateTime? comparison likewise treats null and any date as different, and
      // compares two dates by their exact value.
      set { if (this.acp_comptacpt_date1 != value || IsInitializing) { this.acp_comptacpt_date1 = value; OnPropertyChanged("ACP_ComptaCPT_Date1");} }
    }
    // ACP_ComptaCPT_Date2
    private DateTime? acp_comptacpt_date2;
    public DateTime? ACP_ComptaCPT_Date2 {
      get { return this.acp_comptacpt_date2;}
      set { if (this.acp_comptacpt_date2 != value || IsInitializing) { this.acp_comptacpt_date2 = value; OnPropertyChanged("ACP_ComptaCPT_Date2");} }
    }
    // ACP_ComptaCPT_Date3
    private DateTime? acp_comptacpt_date3;
    public DateTime? ACP_ComptaCPT_Date3 {
      get { return this.acp_comptacpt_date3;}
      set { if (this.acp_comptacpt_date3 != value || IsInitializing) { this.acp_comptacpt_date3 = value; OnPropertyChanged("ACP_ComptaCPT_Date3");} }
    }
    // ACP_ComptaCPT_TaxeAnc1
    private string acp_comptacpt_taxeanc1;
    public string ACP_ComptaCPT_TaxeAnc1 {
      get { return this.acp_comptacpt_taxeanc1;}
      set { if (this.acp_comptacpt_taxeanc1 != value || IsInitializing) { this.acp_comptacpt_taxeanc1 = value; OnPropertyChanged("ACP_ComptaCPT_TaxeAnc1");} }
    }
    // ACP_ComptaCPT_TaxeAnc2
    private string acp_comptacpt_taxeanc2;
    public string ACP_ComptaCPT_TaxeAnc2 {
      get { return this.acp_comptacpt_taxeanc2;}
      set { if (this.acp_comptacpt_taxeanc2 != value || IsInitializing) { this.acp_comptacpt_taxeanc2 = value; OnPropertyChanged("ACP_ComptaCPT_TaxeAnc2");} }
    }
    // ACP_ComptaCPT_TaxeAnc3
    private string acp_comptacpt_taxeanc3;
    public string ACP_ComptaCPT_TaxeAnc3 {
      get { return this.acp_comptacpt_taxeanc3;}
      set { if (this.acp_comptacpt_taxeanc3 != value || IsInitializing) { this.acp_comptacpt_taxeanc3 = value; OnPropertyChanged("ACP_ComptaCPT_TaxeAnc3");} }
    }
    // ACP_TypeFacture
    private short? acp_typefacture;
    public short? ACP_TypeFacture {
      get { return this.acp_typefacture;}
      set { if (this.acp_typefacture != value || IsInitializing) { this.acp_typefacture = value; OnPropertyChanged("ACP_TypeFacture");} }
    }
    // cbCreateur
    private string cbcreateur;
    public string cbCreateur {
      get { return this.cbcreateur;}
      set { if (this.cbcreateur != value || IsInitializing) { this.cbcreateur = value; OnPropertyChanged("cbCreateur");} }
    }
    // cbModification
    private DateTime? cbmodification;
    public DateTime? cbModification {
      get { return this.cbmodification;}
      set { if (this.cbmodification != value || IsInitializing) { this.cbmodification = value; OnPropertyChanged("cbModification");} }
    }
    /// <summary>
    /// Resets all 17 properties through their setters rather than the fields, so each reset passes
    /// the change check. On an object whose fields are still null, AR_Ref going from null to "" and
    /// ACP_Type going from null to 0 both notify. ACP_ComptaCPT_CompteG staying null notifies only
    /// if IsInitializing is true.
    /// </summary>
    public override void Initialize()
    {
      // AR_Ref defaults to an empty string, not null, unlike every other string property reset
      // below.
      this.AR_Ref = string.Empty;
      this.ACP_Type = 0;
      this.ACP_Champ = 0;
      this.ACP_ComptaCPT_CompteG = null;
      this.ACP_ComptaCPT_CompteA = null;
      this.ACP_ComptaCPT_Taxe1 = null;
      this.ACP_ComptaCPT_Taxe2 = null;
      this.ACP_ComptaCPT_Taxe3 = null;
      // The three dates default to the minimum value SqlDateTime exposes rather than to null, so
      // after Initialize they hold a date until set otherwise.
      this.ACP_ComptaCPT_Date1 = SqlDateTime.MinValue;
      this.ACP_ComptaCPT_Date2 = SqlDateTime.MinValue;
      this.ACP_ComptaCPT_Date3 = SqlDateTime.MinValue;
      this.ACP_ComptaCPT_TaxeAnc1 = null;
      this.ACP_ComptaCPT_TaxeAnc2 = null;
      this.ACP_ComptaCPT_TaxeAnc3 = null;
      this.ACP_TypeFacture = 0;
      this.cbCreateur = null;
      // cbModification takes its minimum from SqlSmallDateTime, a different source than the three
      // dates above.
      this.cbModification = SqlSmallDateTime.MinValue;
    }
  }
}
