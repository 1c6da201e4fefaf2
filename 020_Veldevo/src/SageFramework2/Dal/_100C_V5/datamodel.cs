/*
 * Defines four row classes, F_LOTSERIE, F_MODELER, F_NOMENCLAT and F_PAYS, each built on
 * SageObject with one private backing field per public property. Every setter follows the same
 * pattern: it compares the incoming value with the stored field using `!=`, and only when they
 * differ or the inherited IsInitializing flag is true does it store the value and call
 * OnPropertyChanged with the property name as a string literal. Each class overrides Initialize to
 * push a default into every property through those same setters, so defaults go through the same
 * check and notification as ordinary edits. The classes share no state; each keeps its own copy of
 * the four cb columns.
 */
namespace SageFramework2.Dal._100C_V5
{
    using System;
    using Veldevo.SageFramework.Dal.Common;
    using SageFramework2.Dal.Commons;

    /// <summary>
    /// Among the four classes, only F_LOTSERIE also implements IF_LotSerie. Renaming a property or
    /// changing its type where the interface declares it stops this class from satisfying the
    /// interface, so such changes must be made on both sides.
    /// </summary>
    internal class F_LOTSERIE : SageObject, Veldevo.SageFramework.Bll.InternalDtos.Interface.IF_LotSerie
    {
        /// <summary>
        /// Only the matching property reads or writes each backing field. Writing a field directly
        /// skips both the change check and OnPropertyChanged, so edits should go through the
        /// property.
        /// </summary>
        private string ar_ref;
        private string ls_noserie;
        /// <summary>
        /// The date fields are nullable, so null can be stored, but Initialize fills them with
        /// SqlDateTime.MinValue rather than leaving them null.
        /// </summary>
        private System.Nullable<System.DateTime> ls_peremption;
        private System.Nullable<System.DateTime> ls_fabrication;
        private System.Nullable<decimal> ls_qte;
        private System.Nullable<decimal> ls_qterestant;
        private System.Nullable<decimal> ls_qteres;
        private System.Nullable<short> ls_lotepuise;
        /// <summary>
        /// de_no is a plain int here, while F_NOMENCLAT declares its de_no as int?. This DE_No can
        /// therefore never hold null, and a nullable source value has to be resolved before it is
        /// assigned.
        /// </summary>
        private int de_no;
        /// <summary>
        /// dl_noin and dl_noout are int?, but Initialize stores default(int) in them. That converts
        /// to a non-null 0, so after Initialize they hold 0, not null.
        /// </summary>
        private System.Nullable<int> dl_noin;
        private System.Nullable<int> dl_noout;
        private System.Nullable<short> ls_mvtstock;
        private string ls_complement;
        private string cbcreateur;
        private System.Nullable<System.DateTime> cbmodification;
        private System.Nullable<System.DateTime> cbcreation;
        /// <summary>
        /// cbcreationuser is the one non-string field that Initialize leaves null, because
        /// default(Guid?) has no value.
        /// </summary>
        private System.Nullable<System.Guid> cbcreationuser;

        /// <summary>
        /// Resets every property by calling its setter, in the order the fields are declared. Each
        /// assignment raises OnPropertyChanged when the default differs from the current value, or
        /// always while IsInitializing is set. Strings split two ways: AR_Ref gets string.Empty,
        /// while LS_NoSerie, LS_Complement and cbCreateur get null.
        /// </summary>
        public override void Initialize()
        {
            // AR_Ref starts as an empty string, not null. Because string `!=` treats null and ""
            // as different, a later assignment of null still counts as a change and raises AR_Ref.
            this.AR_Ref = string.Empty;
            this.LS_NoSerie = null;
            // Both lot dates start at SqlDateTime.MinValue, the same value the cb dates get below.
            // Keep these defaults in step if one of them changes.
            this.LS_Peremption = SqlDateTime.MinValue;
            this.LS_Fabrication = SqlDateTime.MinValue;
            // The three quantities start at decimal.Zero, a real value. Assigning null later
            // raises a notification, because for decimal? `null != 0m` is true.
            this.LS_Qte = decimal.Zero;
            this.LS_QteRestant = decimal.Zero;
            this.LS_QteRes = decimal.Zero;
            // Casting with (short)0 keeps the short? flag fields non-null from the start;
            // LS_MvtStock below gets the same treatment.
            this.LS_LotEpuise = (short)0;
            // DE_No is a plain int, so default(int) gives 0. DL_NoIn and DL_NoOut receive the same
            // 0, wrapped as a non-null int?.
            this.DE_No = default(int);
            this.DL_NoIn = default(int);
            this.DL_NoOut = default(int);
            this.LS_MvtStock = (short)0;
            this.LS_Complement = null;
            this.cbCreateur = null;
            this.cbModification = SqlDateTime.MinValue;
            this.cbCreation = SqlDateTime.MinValue;
            this.cbCreationUser = default(System.Nullable<System.Guid>);
        }

        /// <summary>
        /// Getter/setter for AR_Ref.
        /// </summary>
        public string AR_Ref
        {
            get
            {
                return this.ar_ref;
            }
            // The value is stored when it differs by ordinal string comparison or when
            // IsInitializing is true. For example "abc" against "ABC" differs and raises AR_Ref,
            // while "abc" against "abc" is a no-op that stores and raises nothing.
            set
            {
                if (this.ar_ref != value || this.IsInitializing)
                {
                    // The field is written before OnPropertyChanged runs, so a handler that reads
                    // AR_Ref during the notification already sees the new value. Reversing these
                    // two lines would make handlers see the old value.
                    this.ar_ref = value;
                    this.OnPropertyChanged("AR_Ref");
                }
            }
        }

        /// <summary>
        /// Getter/setter for LS_NoSerie.
        /// </summary>
        public string LS_NoSerie
        {
            get
            {
                return this.ls_noserie;
            }
            // LS_NoSerie starts as null after Initialize, so assigning any string, including
            // string.Empty, passes the check and raises LS_NoSerie.
            set
            {
                if (this.ls_noserie != value || this.IsInitializing)
                {
                    this.ls_noserie = value;
                    this.OnPropertyChanged("LS_NoSerie");
                }
            }
        }

        /// <summary>
        /// Getter/setter for LS_Peremption.
        /// </summary>
        public System.Nullable<System.DateTime> LS_Peremption
        {
            get
            {
                return this.ls_peremption;
            }
            // For DateTime?, two nulls compare equal and raise nothing, while null against any
            // date counts as a change. Two dates with the same ticks compare equal even if their
            // DateTimeKind differs, so switching only the Kind does not raise LS_Peremption or
            // store the new Kind.
            set
            {
                if (this.ls_peremption != value || this.IsInitializing)
                {
                    this.ls_peremption = value;
                    this.OnPropertyChanged("LS_Peremption");
                }
            }
        }

        /// <summary>
        /// Getter/setter for LS_Fabrication.
        /// </summary>
        public System.Nullable<System.DateTime> LS_Fabrication
        {
            get
            {
                return this.ls_fabrication;
            }
            set
            {
                if (this.ls_fabrication != value || this.IsInitializing)
                {
                    this.ls_fabrication = value;
                    this.OnPropertyChanged("LS_Fabrication");
                }
            }
        }

        /// <summary>
        /// Getter/setter for LS_Qte.
        /// </summary>
        public System.Nullable<decimal> LS_Qte
        {
            get
            {
                return this.ls_qte;
            }
            set
            {
                // decimal `!=` compares numeric value and ignores scale. Setting 5.00m over a
                // stored 5.0m is therefore no change: nothing is raised and the field keeps the
                // old 5.0m scale.
                if (this.ls_qte != value || this.IsInitializing)
                {
                    this.ls_qte = value;
                    this.OnPropertyChanged("LS_Qte");
                }
            }
        }

        /// <summary>
        /// Getter/setter for LS_QteRestant.
        /// </summary>
        public System.Nullable<decimal> LS_QteRestant
        {
            get
            {
                return this.ls_qterestant;
            }
            set
            {
                // Each quantity setter works on its own field only. Nothing here keeps
                // LS_QteRestant or LS_QteRes in line with LS_Qte, so callers must keep any
                // relation between them.
                if (this.ls_qterestant != value || this.IsInitializing)
                {
                    this.ls_qterestant = value;
                    this.OnPropertyChanged("LS_QteRestant");
                }
            }
        }

        /// <summary>
        /// Getter/setter for LS_QteRes.
        /// </summary>
        public System.Nullable<decimal> LS_QteRes
        {
            get
            {
                return this.ls_qteres;
            }
            set
            {
                if (this.ls_qteres != value || this.IsInitializing)
                {
                    this.ls_qteres = value;
                    this.OnPropertyChanged("LS_QteRes");
                }
            }
        }

        /// <summary>
        /// Getter/setter for LS_LotEpuise.
        /// </summary>
        public System.Nullable<short> LS_LotEpuise
        {
            get
            {
                return this.ls_lotepuise;
            }
            set
            {
                // Lifted short? comparison treats 0 and null as different, so setting null over
                // Initialize's (short)0 raises LS_LotEpuise.
                if (this.ls_lotepuise != value || this.IsInitializing)
                {
                    this.ls_lotepuise = value;
                    this.OnPropertyChanged("LS_LotEpuise");
                }
            }
        }

        /// <summary>
        /// Non-nullable int property. Its setter uses plain integer comparison, so only a different
        /// number, or the IsInitializing flag, gets past the check.
        /// </summary>
        public int DE_No
        {
            get
            {
                return this.de_no;
            }
            set
            {
                if (this.de_no != value || this.IsInitializing)
                {
                    this.de_no = value;
                    this.OnPropertyChanged("DE_No");
                }
            }
        }

        /// <summary>
        /// Nullable int whose setter treats 0 and null as different values. Clearing it to null
        /// after Initialize has stored 0 raises DL_NoIn.
        /// </summary>
        public System.Nullable<int> DL_NoIn
        {
            get
            {
                return this.dl_noin;
            }
            set
            {
                if (this.dl_noin != value || this.IsInitializing)
                {
                    this.dl_noin = value;
                    this.OnPropertyChanged("DL_NoIn");
                }
            }
        }

        /// <summary>
        /// Follows the same rule as DL_NoIn. The two numbers are stored and notified independently,
        /// and neither setter reads or changes the other.
        /// </summary>
        public System.Nullable<int> DL_NoOut
        {
            get
            {
                return this.dl_noout;
            }
            set
            {
                if (this.dl_noout != value || this.IsInitializing)
                {
                    this.dl_noout = value;
                    this.OnPropertyChanged("DL_NoOut");
                }
            }
        }

        /// <summary>
        /// Getter/setter for LS_MvtStock.
        /// </summary>
        public System.Nullable<short> LS_MvtStock
        {
            get
            {
                return this.ls_mvtstock;
            }
            set
            {
                // The short? comparison here matches LS_LotEpuise: setting (short)0 over a stored
                // 0 does nothing unless IsInitializing is set.
                if (this.ls_mvtstock != value || this.IsInitializing)
                {
                    this.ls_mvtstock = value;
                    this.OnPropertyChanged("LS_MvtStock");
                }
            }
        }

        /// <summary>
        /// Getter/setter for LS_Complement.
        /// </summary>
        public string LS_Complement
        {
            get
            {
                return this.ls_complement;
            }
            set
            {
                // Initialize leaves LS_Complement null, so the first assignment of any string
                // passes the check, and assigning null again afterwards passes it too.
                if (this.ls_complement != value || this.IsInitializing)
                {
                    this.ls_complement = value;
                    this.OnPropertyChanged("LS_Complement");
                }
            }
        }

        /// <summary>
        /// Getter/setter for cbCreateur.
        /// </summary>
        public string cbCreateur
        {
            get
            {
                return this.cbcreateur;
            }
            set
            {
                // The cb properties are plain settable columns. Nothing in this class fills them
                // automatically, and they notify by the same compare-then-store rule as the data
                // columns.
                if (this.cbcreateur != value || this.IsInitializing)
                {
                    this.cbcreateur = value;
                    this.OnPropertyChanged("cbCreateur");
                }
            }
        }

        /// <summary>
        /// Getter/setter for cbModification.
        /// </summary>
        public System.Nullable<System.DateTime> cbModification
        {
            get
            {
                return this.cbmodification;
            }
            set
            {
                // The name passed to OnPropertyChanged is a literal. Renaming the property without
                // updating the literal would keep sending the old name to listeners.
                if (this.cbmodification != value || this.IsInitializing)
                {
                    this.cbmodification = value;
                    this.OnPropertyChanged("cbModification");
                }
            }
        }

        /// <summary>
        /// Getter/setter for cbCreation.
        /// </summary>
        public System.Nullable<System.DateTime> cbCreation
        {
            get
            {
                return this.cbcreation;
            }
            set
            {
                // cbCreation starts at SqlDateTime.MinValue like cbModification, so a caller that
                // wants null here must assign it explicitly after Initialize.
                if (this.cbcreation != value || this.IsInitializing)
                {
                    this.cbcreation = value;
                    this.OnPropertyChanged("cbCreation");
                }
            }
        }

        /// <summary>
        /// Getter/setter for cbCreationUser.
        /// </summary>
        public System.Nullable<System.Guid> cbCreationUser
        {
            get
            {
                return this.cbcreationuser;
            }
            set
            {
                // Guid? equality compares all sixteen bytes when both sides have values. Two nulls
                // are equal and raise nothing, while null against any Guid raises cbCreationUser.
                if (this.cbcreationuser != value || this.IsInitializing)
                {
                    this.cbcreationuser = value;
                    this.OnPropertyChanged("cbCreationUser");
                }
            }
        }
    }

    /// <summary>
    /// F_MODELER derives only from SageObject and implements no interface here. It holds MR_No,
    /// MR_Intitule and its own copy of the four cb columns.
    /// </summary>
    internal class F_MODELER : SageObject
    {
        private int mr_no;
        private string mr_intitule;
        private string cbcreateur;
        private System.Nullable<System.DateTime> cbmodification;
        private System.Nullable<System.DateTime> cbcreation;
        private System.Nullable<System.Guid> cbcreationuser;

        /// <summary>
        /// Resets six properties through their setters: MR_No becomes 0, MR_Intitule and cbCreateur
        /// become null, both dates become SqlDateTime.MinValue and cbCreationUser becomes null.
        /// </summary>
        public override void Initialize()
        {
            this.MR_No = default(int);
            this.MR_Intitule = null;
            this.cbCreateur = null;
            this.cbModification = SqlDateTime.MinValue;
            this.cbCreation = SqlDateTime.MinValue;
            this.cbCreationUser = default(System.Nullable<System.Guid>);
        }

        /// <summary>
        /// Plain int, so MR_No cannot hold null. A value taken from a nullable source has to be
        /// resolved before it is assigned here.
        /// </summary>
        public int MR_No
        {
            get
            {
                return this.mr_no;
            }
            set
            {
                if (this.mr_no != value || this.IsInitializing)
                {
                    this.mr_no = value;
                    this.OnPropertyChanged("MR_No");
                }
            }
        }

        /// <summary>
        /// Getter/setter for MR_Intitule.
        /// </summary>
        public string MR_Intitule
        {
            get
            {
                return this.mr_intitule;
            }
            set
            {
                // Because Initialize sets MR_Intitule to null, assigning string.Empty afterwards
                // still counts as a change and raises MR_Intitule.
                if (this.mr_intitule != value || this.IsInitializing)
                {
                    this.mr_intitule = value;
                    this.OnPropertyChanged("MR_Intitule");
                }
            }
        }

        /// <summary>
        /// Getter/setter for cbCreateur.
        /// </summary>
        public string cbCreateur
        {
            get
            {
                return this.cbcreateur;
            }
            set
            {
                // Same check as F_LOTSERIE.cbCreateur, but this field belongs to this object
                // alone; changing one class's cb values never affects another's.
                if (this.cbcreateur != value || this.IsInitializing)
                {
                    this.cbcreateur = value;
                    this.OnPropertyChanged("cbCreateur");
                }
            }
        }

        /// <summary>
        /// Getter/setter for cbModification.
        /// </summary>
        public System.Nullable<System.DateTime> cbModification
        {
            get
            {
                return this.cbmodification;
            }
            set
            {
                if (this.cbmodification != value || this.IsInitializing)
                {
                    this.cbmodification = value;
                    this.OnPropertyChanged("cbModification");
                }
            }
        }

        /// <summary>
        /// Getter/setter for cbCreation.
        /// </summary>
        public System.Nullable<System.DateTime> cbCreation
        {
            get
            {
                return this.cbcreation;
            }
            set
            {
                if (this.cbcreation != value || this.IsInitializing)
                {
                    this.cbcreation = value;
                    this.OnPropertyChanged("cbCreation");
                }
            }
        }

        /// <summary>
        /// Getter/setter for cbCreationUser.
        /// </summary>
        public System.Nullable<System.Guid> cbCreationUser
        {
            get
            {
                return this.cbcreationuser;
            }
            set
            {
                if (this.cbcreationuser != value || this.IsInitializing)
                {
                    this.cbcreationuser = value;
                    this.OnPropertyChanged("cbCreationUser");
                }
            }
        }
    }

    /// <summary>
    /// F_NOMENCLAT initializes both AR_Ref and NO_RefDet to string.Empty and declares almost every
    /// numeric column as nullable. Its DE_No is int?, unlike F_LOTSERIE's plain int.
    /// </summary>
    internal class F_NOMENCLAT : SageObject
    {
        private string ar_ref;
        private string no_refdet;
        private System.Nullable<decimal> no_qte;
        /// <summary>
        /// AG_No1 and AG_No2, and AG_No1Comp and AG_No2Comp, are four separate int? fields.
        /// Initialize sets all four to 0, and each raises its own notification with no link to the
        /// others.
        /// </summary>
        private System.Nullable<int> ag_no1;
        private System.Nullable<int> ag_no2;
        private System.Nullable<short> no_type;
        private System.Nullable<decimal> no_repartition;
        private string no_operation;
        private string no_commentaire;
        private System.Nullable<int> de_no;
        private System.Nullable<short> no_ordre;
        private System.Nullable<int> ag_no1comp;
        private System.Nullable<int> ag_no2comp;
        private System.Nullable<short> no_soustraitance;
        private string cbcreateur;
        private System.Nullable<System.DateTime> cbmodification;
        private System.Nullable<System.DateTime> cbcreation;
        private System.Nullable<System.Guid> cbcreationuser;

        /// <summary>
        /// Resets all eighteen properties in field order, so any notifications that fire reach
        /// listeners in that same sequence.
        /// </summary>
        public override void Initialize()
        {
            this.AR_Ref = string.Empty;
            // NO_RefDet, like AR_Ref, starts as string.Empty, while NO_Operation and
            // NO_Commentaire start as null. An "unset" test therefore differs by field: empty for
            // the two reference strings, null for the two text strings.
            this.NO_RefDet = string.Empty;
            this.NO_Qte = decimal.Zero;
            this.AG_No1 = default(int);
            this.AG_No2 = default(int);
            this.NO_Type = (short)0;
            this.NO_Repartition = decimal.Zero;
            this.NO_Operation = null;
            this.NO_Commentaire = null;
            // DE_No here is int?, so default(int) stores a non-null 0 rather than leaving the
            // value null.
            this.DE_No = default(int);
            this.NO_Ordre = (short)0;
            this.AG_No1Comp = default(int);
            this.AG_No2Comp = default(int);
            this.NO_SousTraitance = (short)0;
            this.cbCreateur = null;
            this.cbModification = SqlDateTime.MinValue;
            this.cbCreation = SqlDateTime.MinValue;
            this.cbCreationUser = default(System.Nullable<System.Guid>);
        }

        /// <summary>
        /// Getter/setter for AR_Ref.
        /// </summary>
        public string AR_Ref
        {
            get
            {
                return this.ar_ref;
            }
            set
            {
                if (this.ar_ref != value || this.IsInitializing)
                {
                    this.ar_ref = value;
                    this.OnPropertyChanged("AR_Ref");
                }
            }
        }

        /// <summary>
        /// The string is compared ordinally, so a trailing space or a change of case counts as a
        /// change and raises NO_RefDet.
        /// </summary>
        public string NO_RefDet
        {
            get
            {
                return this.no_refdet;
            }
            set
            {
                if (this.no_refdet != value || this.IsInitializing)
                {
                    this.no_refdet = value;
                    this.OnPropertyChanged("NO_RefDet");
                }
            }
        }

        /// <summary>
        /// Getter/setter for NO_Qte.
        /// </summary>
        public System.Nullable<decimal> NO_Qte
        {
            get
            {
                return this.no_qte;
            }
            set
            {
                // NO_Qte starts at decimal.Zero. Assigning 0.000m later is numerically equal, so
                // it raises nothing and leaves the stored scale unchanged.
                if (this.no_qte != value || this.IsInitializing)
                {
                    this.no_qte = value;
                    this.OnPropertyChanged("NO_Qte");
                }
            }
        }

        /// <summary>
        /// Getter/setter for AG_No1.
        /// </summary>
        public System.Nullable<int> AG_No1
        {
            get
            {
                return this.ag_no1;
            }
            set
            {
                if (this.ag_no1 != value || this.IsInitializing)
                {
                    this.ag_no1 = value;
                    this.OnPropertyChanged("AG_No1");
                }
            }
        }

        /// <summary>
        /// Getter/setter for AG_No2.
        /// </summary>
        public System.Nullable<int> AG_No2
        {
            get
            {
                return this.ag_no2;
            }
            set
            {
                if (this.ag_no2 != value || this.IsInitializing)
                {
                    this.ag_no2 = value;
                    this.OnPropertyChanged("AG_No2");
                }
            }
        }

        /// <summary>
        /// Getter/setter for NO_Type.
        /// </summary>
        public System.Nullable<short> NO_Type
        {
            get
            {
                return this.no_type;
            }
            set
            {
                // NO_Type is a short? that Initialize sets to (short)0. Only a different number,
                // null, or IsInitializing gets past this check.
                if (this.no_type != value || this.IsInitializing)
                {
                    this.no_type = value;
                    this.OnPropertyChanged("NO_Type");
                }
            }
        }

        /// <summary>
        /// Getter/setter for NO_Repartition.
        /// </summary>
        public System.Nullable<decimal> NO_Repartition
        {
            get
            {
                return this.no_repartition;
            }
            set
            {
                // With decimal? comparison, null against 0 differs, so setting null after
                // Initialize raises NO_Repartition. By contrast, 0.5m against 0.50m is equal and
                // raises nothing.
                if (this.no_repartition != value || this.IsInitializing)
                {
                    this.no_repartition = value;
                    this.OnPropertyChanged("NO_Repartition");
                }
            }
        }

        /// <summary>
        /// Getter/setter for NO_Operation.
        /// </summary>
        public string NO_Operation
        {
            get
            {
                return this.no_operation;
            }
            set
            {
                if (this.no_operation != value || this.IsInitializing)
                {
                    this.no_operation = value;
                    this.OnPropertyChanged("NO_Operation");
                }
            }
        }

        /// <summary>
        /// Getter/setter for NO_Commentaire.
        /// </summary>
        public string NO_Commentaire
        {
            get
            {
                return this.no_commentaire;
            }
            set
            {
                if (this.no_commentaire != value || this.IsInitializing)
                {
                    this.no_commentaire = value;
                    this.OnPropertyChanged("NO_Commentaire");
                }
            }
        }

        /// <summary>
        /// This DE_No is int?, while F_LOTSERIE.DE_No is int. Copying this value into F_LOTSERIE
        /// therefore needs an explicit conversion or .Value, which throws when the value is null.
        /// </summary>
        public System.Nullable<int> DE_No
        {
            get
            {
                return this.de_no;
            }
            set
            {
                if (this.de_no != value || this.IsInitializing)
                {
                    this.de_no = value;
                    this.OnPropertyChanged("DE_No");
                }
            }
        }

        /// <summary>
        /// Getter/setter for NO_Ordre.
        /// </summary>
        public System.Nullable<short> NO_Ordre
        {
            get
            {
                return this.no_ordre;
            }
            set
            {
                // Assigning (short)0 right after Initialize raises nothing, because the value is
                // unchanged, unless IsInitializing is set.
                if (this.no_ordre != value || this.IsInitializing)
                {
                    this.no_ordre = value;
                    this.OnPropertyChanged("NO_Ordre");
                }
            }
        }

        /// <summary>
        /// Getter/setter for AG_No1Comp.
        /// </summary>
        public System.Nullable<int> AG_No1Comp
        {
            get
            {
                return this.ag_no1comp;
            }
            set
            {
                if (this.ag_no1comp != value || this.IsInitializing)
                {
                    this.ag_no1comp = value;
                    this.OnPropertyChanged("AG_No1Comp");
                }
            }
        }

        /// <summary>
        /// Getter/setter for AG_No2Comp.
        /// </summary>
        public System.Nullable<int> AG_No2Comp
        {
            get
            {
                return this.ag_no2comp;
            }
            set
            {
                if (this.ag_no2comp != value || this.IsInitializing)
                {
                    this.ag_no2comp = value;
                    this.OnPropertyChanged("AG_No2Comp");
                }
            }
        }

        /// <summary>
        /// Getter/setter for NO_SousTraitance.
        /// </summary>
        public System.Nullable<short> NO_SousTraitance
        {
            get
            {
                return this.no_soustraitance;
            }
            set
            {
                // NO_SousTraitance follows the same short? rule: null and 0 are different values,
                // and equal numbers do nothing.
                if (this.no_soustraitance != value || this.IsInitializing)
                {
                    this.no_soustraitance = value;
                    this.OnPropertyChanged("NO_SousTraitance");
                }
            }
        }

        /// <summary>
        /// Getter/setter for cbCreateur.
        /// </summary>
        public string cbCreateur
        {
            get
            {
                return this.cbcreateur;
            }
            set
            {
                if (this.cbcreateur != value || this.IsInitializing)
                {
                    this.cbcreateur = value;
                    this.OnPropertyChanged("cbCreateur");
                }
            }
        }

        /// <summary>
        /// Getter/setter for cbModification.
        /// </summary>
        public System.Nullable<System.DateTime> cbModification
        {
            get
            {
                return this.cbmodification;
            }
            set
            {
                if (this.cbmodification != value || this.IsInitializing)
                {
                    this.cbmodification = value;
                    this.OnPropertyChanged("cbModification");
                }
            }
        }

        /// <summary>
        /// Getter/setter for cbCreation.
        /// </summary>
        public System.Nullable<System.DateTime> cbCreation
        {
            get
            {
                return this.cbcreation;
            }
            set
            {
                if (this.cbcreation != value || this.IsInitializing)
                {
                    this.cbcreation = value;
                    this.OnPropertyChanged("cbCreation");
                }
            }
        }

        /// <summary>
        /// Getter/setter for cbCreationUser.
        /// </summary>
        public System.Nullable<System.Guid> cbCreationUser
        {
            get
            {
                return this.cbcreationuser;
            }
            set
            {
                if (this.cbcreationuser != value || this.IsInitializing)
                {
                    this.cbcreationuser = value;
                    this.OnPropertyChanged("cbCreationUser");
                }
            }
        }
    }

    /// <summary>
    /// F_PAYS holds four country strings, two decimal amounts, a short? flag, an int? number and
    /// the four cb columns. Its PA_No is nullable, and every string starts as null.
    /// </summary>
    internal class F_PAYS : SageObject
    {
        private string pa_intitule;
        private string pa_code;
        private string pa_codeedi;
        private System.Nullable<decimal> pa_assurance;
        private System.Nullable<decimal> pa_transport;
        private string pa_codeiso2;
        private System.Nullable<short> pa_sepa;
        private System.Nullable<int> pa_no;
        private string cbcreateur;
        private System.Nullable<System.DateTime> cbmodification;
        private System.Nullable<System.DateTime> cbcreation;
        private System.Nullable<System.Guid> cbcreationuser;

        /// <summary>
        /// PA_Assurance and PA_Transport start at zero, PA_SEPA at (short)0 and PA_No at a non-null
        /// 0. The four PA strings, cbCreateur and cbCreationUser start as null.
        /// </summary>
        public override void Initialize()
        {
            this.PA_Intitule = null;
            this.PA_Code = null;
            this.PA_CodeEdi = null;
            this.PA_Assurance = decimal.Zero;
            this.PA_Transport = decimal.Zero;
            this.PA_CodeISO2 = null;
            this.PA_SEPA = (short)0;
            this.PA_No = default(int);
            this.cbCreateur = null;
            this.cbModification = SqlDateTime.MinValue;
            this.cbCreation = SqlDateTime.MinValue;
            this.cbCreationUser = default(System.Nullable<System.Guid>);
        }

        /// <summary>
        /// Getter/setter for PA_Intitule.
        /// </summary>
        public string PA_Intitule
        {
            get
            {
                return this.pa_intitule;
            }
            set
            {
                if (this.pa_intitule != value || this.IsInitializing)
                {
                    this.pa_intitule = value;
                    this.OnPropertyChanged("PA_Intitule");
                }
            }
        }

        /// <summary>
        /// Getter/setter for PA_Code.
        /// </summary>
        public string PA_Code
        {
            get
            {
                return this.pa_code;
            }
            set
            {
                // PA_Code starts as null, so the first assignment of any string, even "", stores
                // it and raises PA_Code.
                if (this.pa_code != value || this.IsInitializing)
                {
                    this.pa_code = value;
                    this.OnPropertyChanged("PA_Code");
                }
            }
        }

        /// <summary>
        /// Getter/setter for PA_CodeEdi.
        /// </summary>
        public string PA_CodeEdi
        {
            get
            {
                return this.pa_codeedi;
            }
            set
            {
                if (this.pa_codeedi != value || this.IsInitializing)
                {
                    this.pa_codeedi = value;
                    this.OnPropertyChanged("PA_CodeEdi");
                }
            }
        }

        /// <summary>
        /// Getter/setter for PA_Assurance.
        /// </summary>
        public System.Nullable<decimal> PA_Assurance
        {
            get
            {
                return this.pa_assurance;
            }
            set
            {
                // PA_Assurance and PA_Transport are independent decimal? fields; neither setter
                // reads or adjusts the other.
                if (this.pa_assurance != value || this.IsInitializing)
                {
                    this.pa_assurance = value;
                    this.OnPropertyChanged("PA_Assurance");
                }
            }
        }

        /// <summary>
        /// Getter/setter for PA_Transport.
        /// </summary>
        public System.Nullable<decimal> PA_Transport
        {
            get
            {
                return this.pa_transport;
            }
            set
            {
                if (this.pa_transport != value || this.IsInitializing)
                {
                    this.pa_transport = value;
                    this.OnPropertyChanged("PA_Transport");
                }
            }
        }

        /// <summary>
        /// Getter/setter for PA_CodeISO2.
        /// </summary>
        public string PA_CodeISO2
        {
            get
            {
                return this.pa_codeiso2;
            }
            set
            {
                // The setter performs no length or format check. Any string, whatever its length,
                // is stored and notified exactly as given.
                if (this.pa_codeiso2 != value || this.IsInitializing)
                {
                    this.pa_codeiso2 = value;
                    this.OnPropertyChanged("PA_CodeISO2");
                }
            }
        }

        /// <summary>
        /// Getter/setter for PA_SEPA.
        /// </summary>
        public System.Nullable<short> PA_SEPA
        {
            get
            {
                return this.pa_sepa;
            }
            set
            {
                if (this.pa_sepa != value || this.IsInitializing)
                {
                    this.pa_sepa = value;
                    this.OnPropertyChanged("PA_SEPA");
                }
            }
        }

        /// <summary>
        /// int? property that Initialize sets to 0, so after Initialize a null PA_No can only come
        /// from an explicit assignment.
        /// </summary>
        public System.Nullable<int> PA_No
        {
            get
            {
                return this.pa_no;
            }
            set
            {
                if (this.pa_no != value || this.IsInitializing)
                {
                    this.pa_no = value;
                    this.OnPropertyChanged("PA_No");
                }
            }
        }

        /// <summary>
        /// Getter/setter for cbCreateur.
        /// </summary>
        public string cbCreateur
        {
            get
            {
                return this.cbcreateur;
            }
            set
            {
                // Each class repeats the cb properties with the same compare-then-notify body, so
                // a change to that pattern has to be copied into all four classes.
                if (this.cbcreateur != value || this.IsInitializing)
                {
                    this.cbcreateur = value;
                    this.OnPropertyChanged("cbCreateur");
                }
            }
        }

        /// <summary>
        /// Getter/setter for cbModification.
        /// </summary>
        public System.Nullable<System.DateTime> cbModification
        {
            get
            {
                return this.cbmodification;
            }
            set
            {
                if (this.cbmodification != value || this.IsInitializing)
                {
                    this.cbmodification = value;
                    this.OnPropertyChanged("cbModification");
                }
            }
        }

        /// <summary>
        /// Getter/setter for cbCreation.
        /// </summary>
        public System.Nullable<System.DateTime> cbCreation
        {
            get
            {
                return this.cbcreation;
            }
            set
            {
                if (this.cbcreation != value || this.IsInitializing)
                {
                    this.cbcreation = value;
                    this.OnPropertyChanged("cbCreation");
                }
            }
        }

        /// <summary>
        /// Getter/setter for cbCreationUser.
        /// </summary>
        public System.Nullable<System.Guid> cbCreationUser
        {
            get
            {
                return this.cbcreationuser;
            }
            set
            {
                // Same compare, store, then notify order as every other setter in the file. A
                // handler reading cbCreationUser during the notification sees the value just
                // written.
                if (this.cbcreationuser != value || this.IsInitializing)
                {
                    this.cbcreationuser = value;
                    this.OnPropertyChanged("cbCreationUser");
                }
            }
        }
    }
}
