-- Seed company for the SQL Server stand-in: a small jewellery trader (VELTA DEMO), fiscal year 2026.
SET search_path = dbo, public;

INSERT INTO "P_DOSSIER" ("D_RaisonSoc","D_Adresse","D_CodePostal","D_Ville","D_Pays","D_Siret","D_DebutExo01","D_FinExo01","D_LgCg","D_LgAn")
VALUES ('VELTA DEMO','12 rue des Orfèvres','69002','Lyon','France','12345678900011','2026-01-01','2026-12-31',6,10);

INSERT INTO "F_PAYS" ("PA_Intitule","PA_Code","PA_CodeISO2") VALUES ('France','FR','FR'), ('Belgique','BE','BE');

INSERT INTO "F_COMPTEG" ("CG_Num","CG_Type","CG_Intitule","N_Nature","CG_Tiers","CG_Lettrage") VALUES
('401000',0,'Fournisseurs',2,1,1), ('411000',0,'Clients',1,1,1), ('445710',0,'TVA collectée',0,0,0),
('445660',0,'TVA déductible',0,0,0), ('512000',0,'Banque',6,0,0), ('607000',0,'Achats de marchandises',4,0,0),
('707000',0,'Ventes de marchandises',5,0,0);

INSERT INTO "F_TAXE" ("TA_Intitule","TA_TTaux","TA_Taux","TA_Type","CG_Num","TA_No","TA_Code","TA_Sens") VALUES
('TVA collectée 20%',0,20,0,'445710',1,'C20',1), ('TVA déductible 20%',0,20,0,'445660',2,'D20',0);

INSERT INTO "F_JOURNAUX" ("JO_Num","JO_Intitule","CG_Num","JO_Type","JO_NumPiece","JO_Sommeil") VALUES
('ACH','Journal des achats',NULL,0,1,0), ('VTE','Journal des ventes',NULL,1,1,0), ('BQ','Banque',  '512000',2,1,0), ('OD','Opérations diverses',NULL,3,1,0);

INSERT INTO "F_DEPOT" ("DE_No","DE_Intitule","DE_Adresse","DE_CodePostal","DE_Ville","DE_Pays","DE_Principal","DE_Code") VALUES
(1,'Dépôt principal','12 rue des Orfèvres','69002','Lyon','France',1,'LYON'), (2,'Entrepôt Sud','4 avenue du Port','13002','Marseille','France',0,'MARS');

INSERT INTO "F_COMPTET" ("CT_Num","CT_Intitule","CT_Type","CG_NumPrinc","CT_Adresse","CT_CodePostal","CT_Ville","CT_Pays","CT_Classement","N_CatTarif","N_CatCompta","CT_Sommeil","DE_No","CT_Telephone") VALUES
('CARAT','Carat SA',0,'411000','5 place Bellecour','69002','Lyon','France','CARAT',1,1,0,1,'0478000001'),
('BIJOUXPLUS','Bijoux Plus',0,'411000','8 rue Neuve','75002','Paris','France','BIJOUX PLUS',1,1,0,1,'0140000002'),
('ORLIANE','Orliane SARL',0,'411000','2 rue Haute','1000','Bruxelles','Belgique','ORLIANE',2,1,0,2,'3220000003'),
('FARGENT','Argenterie du Rhône',1,'401000','14 quai Perrache','69002','Lyon','France','ARGENTERIE',1,1,0,1,'0478000004'),
('FMONTRES','Montres Horlo',1,'401000','3 rue du Temps','25000','Besançon','France','HORLO',1,1,0,1,'0381000005');

INSERT INTO "F_FAMILLE" ("FA_CodeFamille","FA_Type","FA_Intitule","FA_UniteVen","FA_Coef","FA_SuiviStock","FA_Central") VALUES
('BAGUES',0,'Bagues',1,2,2,0), ('MONTRES',0,'Montres',1,1.8,2,0), ('ZDIVERS',0,'Divers',1,1,0,0);

INSERT INTO "F_ARTICLE" ("AR_Ref","AR_Design","FA_CodeFamille","AR_UniteVen","AR_PrixAch","AR_Coef","AR_PrixVen","AR_SuiviStock","AR_Sommeil","AR_Type","AR_Nature","AR_CodeBarre","AR_DateCreation") VALUES
('BAAR01','Bague argent solitaire','BAGUES',1,45,2,90,2,0,0,0,'3700000000011','2026-01-05'),
('BAOR01','Bague or jaune 18 carats','BAGUES',1,210,2,420,2,0,0,0,'3700000000028','2026-01-05'),
('MOCUIR01','Montre bracelet cuir','MONTRES',1,60,1.8,108,2,0,0,0,'3700000000035','2026-01-06'),
('MOSPORT01','Montre sport étanche','MONTRES',1,80,1.8,144,2,0,0,0,'3700000000042','2026-01-06'),
('EMBALLAGE','Écrin cadeau','ZDIVERS',1,2,1,0,0,0,0,0,NULL,'2026-01-06');

INSERT INTO "F_ARTSTOCK" ("AR_Ref","DE_No","AS_QteMini","AS_QteMaxi","AS_QteSto","AS_MontSto","AS_QteRes","AS_QteCom","AS_Principal") VALUES
('BAAR01',1,5,50,20,900,2,0,1), ('BAAR01',2,0,20,5,225,0,0,0), ('BAOR01',1,2,10,4,840,0,2,1),
('MOCUIR01',1,5,40,12,720,1,0,1), ('MOSPORT01',1,5,40,8,640,0,0,1), ('MOSPORT01',2,0,10,3,240,0,0,0);

-- a sales order, a sales invoice and a purchase order
INSERT INTO "F_DOCENTETE" ("DO_Domaine","DO_Type","DO_Piece","DO_Date","DO_Ref","DO_Tiers","CT_NumPayeur","CG_Num","DE_No","DO_Statut","DO_Provenance","DO_Souche","DO_Period","DO_Devise","DO_Cours","N_CatCompta","DO_Tarif","DO_TotalHT","DO_TotalHTNet","DO_TotalTTC","DO_NetAPayer") VALUES
(0,1,'BC00001','2026-03-02','CDE CARAT','CARAT','CARAT','411000',1,2,0,0,1,0,0,1,1,270,270,324,324),
(0,6,'FA00001','2026-03-10','FACT CARAT','CARAT','CARAT','411000',1,0,0,0,1,0,0,1,1,510,510,612,612),
(1,12,'CF00001','2026-03-03','CDE ARGENT','FARGENT','FARGENT','401000',1,2,0,0,1,0,0,1,1,450,450,540,540);

INSERT INTO "F_DOCLIGNE" ("DO_Domaine","DO_Type","CT_Num","DO_Piece","DO_Date","DL_Ligne","AR_Ref","DL_Design","DL_Qte","DL_QteBC","DL_QteBL","DL_PrixUnitaire","DL_Taxe1","DL_MontantHT","DL_MontantTTC","DE_No","DL_No","DL_MvtStock","DL_Valorise") VALUES
(0,1,'CARAT','BC00001','2026-03-02',1000,'BAAR01','Bague argent solitaire',3,3,0,90,20,270,324,1,1,0,1),
(0,6,'CARAT','FA00001','2026-03-10',1000,'BAOR01','Bague or jaune 18 carats',1,1,1,420,20,420,504,1,2,3,1),
(0,6,'CARAT','FA00001','2026-03-10',2000,'BAAR01','Bague argent solitaire',1,1,1,90,20,90,108,1,3,3,1),
(1,12,'FARGENT','CF00001','2026-03-03',1000,'BAAR01','Bague argent solitaire',10,10,0,45,20,450,540,1,4,0,1);

INSERT INTO "F_DOCREGL" ("DR_No","DO_Domaine","DO_Type","DO_Piece","DR_TypeRegl","DR_Date","DR_Libelle","DR_Pourcent","DR_Montant","DR_MontantDev","DR_Equil","DR_Regle","N_Reglement") VALUES
(1,0,6,'FA00001',2,'2026-04-10','Virement 30 jours',0,612,0,1,1,1),
(2,0,1,'BC00001',2,'2026-04-02','Virement 30 jours',0,324,0,1,0,1);

INSERT INTO "F_CREGLEMENT" ("CT_Num","CT_NumPayeur","CO_NoCaissier") VALUES ('CARAT','CARAT',NULL);

INSERT INTO "F_JMOUV" ("JO_Num","JM_Date","JM_Cloture","JM_Impression") VALUES ('VTE','2026-03-01',0,0), ('BQ','2026-04-01',0,0);

-- the invoice and its payment in the journals
INSERT INTO "F_ECRITUREC" ("JO_Num","EC_No","JM_Date","EC_Jour","EC_Date","EC_Piece","EC_RefPiece","CG_Num","CT_Num","EC_Intitule","N_Reglement","EC_Echeance","EC_Sens","EC_Montant","N_Devise","EC_Lettre","EC_Lettrage","EC_NoLink","TA_Code") VALUES
('VTE',1,'2026-03-01',10,'2026-03-10','1','FA00001','411000','CARAT','Facture FA00001',1,'2026-04-10',0,612,0,1,'AA',0,NULL),
('VTE',2,'2026-03-01',10,'2026-03-10','1','FA00001','707000',NULL,'Facture FA00001',0,NULL,1,510,0,0,'',0,NULL),
('VTE',3,'2026-03-01',10,'2026-03-10','1','FA00001','445710',NULL,'Facture FA00001',0,NULL,1,102,0,0,'',0,'C20'),
('BQ',4,'2026-04-01',10,'2026-04-10','1','FA00001','512000',NULL,'Règlement CARAT',0,NULL,0,612,0,0,'',0,NULL),
('BQ',5,'2026-04-01',10,'2026-04-10','1','FA00001','411000','CARAT','Règlement CARAT',0,NULL,1,612,0,1,'AA',1,NULL);

-- Sage keeps no NULL in its numeric and text columns: zero / empty for what the rows above leave out
DO $$ DECLARE c record; BEGIN
  FOR c IN SELECT col.table_name, col.column_name, col.data_type FROM information_schema.columns col
           WHERE col.table_schema = 'dbo' AND col.table_name LIKE ANY (ARRAY['F\_%','P\_%']) AND col.column_name <> 'cbMarq'
             AND col.data_type IN ('smallint','integer','numeric','USER-DEFINED') LOOP
    EXECUTE format('UPDATE dbo.%I SET %I = %s WHERE %I IS NULL', c.table_name, c.column_name,
                   CASE WHEN c.data_type = 'USER-DEFINED' THEN '''''' ELSE '0' END, c.column_name);
  END LOOP;
END $$;
-- The dossier's preferences (one row in every Sage company).
INSERT INTO "P_PREFERENCES" ("PR_UnitePoids","PR_StockNeg","PR_ChoixRemise") VALUES (2,0,0);
