-- Seed company for the SQL Server stand-in: a small jewellery trader (VELTA DEMO), fiscal year 2026.
SET search_path = dbo, public;

INSERT INTO "P_DOSSIER" ("D_RaisonSoc","D_Adresse","D_CodePostal","D_Ville","D_Pays","D_Siret","D_DebutExo01","D_FinExo01","D_LgCg","D_LgAn")
VALUES ('VELTA DEMO','12 rue des Orfèvres','69002','Lyon','France','12345678900011','2026-01-01','2026-12-31',6,10);

INSERT INTO "F_PAYS" ("PA_Intitule","PA_Code","PA_CodeISO2") VALUES ('France','FR','FR'), ('Belgique','BE','BE');

INSERT INTO "F_COMPTEG" ("CG_Num","CG_Type","CG_Intitule","N_Nature","CG_Tiers","CG_Lettrage") VALUES
('401000',0,'Fournisseurs',2,1,1), ('411000',0,'Clients',1,1,1), ('445710',0,'TVA collectée',0,0,0),
('445660',0,'TVA déductible',0,0,0), ('512000',0,'Banque',4,0,0), ('607000',0,'Achats de marchandises',8,0,0),
('707000',0,'Ventes de marchandises',9,0,0);

INSERT INTO "F_TAXE" ("TA_Intitule","TA_TTaux","TA_Taux","TA_Type","CG_Num","TA_No","TA_Code","TA_Sens","TA_Regroup") VALUES
('TVA collectée 20%',0,20,0,'445710',1,'C20',1,'01'), ('TVA déductible 20%',0,20,0,'445660',2,'D20',0,'02');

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
-- each family's account and tax per accounting category (FCP_Type 0 sales, 1 purchases; FCP_Champ the P_CATCOMPTA slot:
-- 1 France, with VAT; 2 EU, without French VAT)
INSERT INTO "F_FAMCOMPTA" ("FA_CodeFamille","FCP_Type","FCP_Champ","FCP_ComptaCPT_CompteG","FCP_ComptaCPT_Taxe1") VALUES
('BAGUES',0,1,'707000','C20'), ('BAGUES',0,2,'707000',NULL), ('BAGUES',1,1,'607000','D20'), ('BAGUES',1,2,'607000',NULL),
('MONTRES',0,1,'707000','C20'), ('MONTRES',0,2,'707000',NULL), ('MONTRES',1,1,'607000','D20'), ('MONTRES',1,2,'607000',NULL),
('ZDIVERS',0,1,'707000','C20'), ('ZDIVERS',0,2,'707000',NULL), ('ZDIVERS',1,1,'607000','D20'), ('ZDIVERS',1,2,'607000',NULL);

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

-- the PDF of invoice FA00001 in the FileTable, named by the invoice and by its customer entry
INSERT INTO "DocumentFiles" ("stream_id","file_stream","name","file_type","cached_file_size","creation_time","last_write_time","is_directory","is_archive") VALUES
('6a0f3c52-8d1e-4b7a-9c2f-0000fa000001', convert_to(E'%PDF-1.4\n1 0 obj << /Type /Catalog >> endobj\ntrailer << /Root 1 0 R >>\n%%EOF\n', 'UTF8'),
 'FA00001.pdf','pdf',77,'2026-03-10 09:00:00+00','2026-03-10 09:00:00+00',false,true);
UPDATE "F_DOCENTETE" SET "DO_FactureFile" = '6a0f3c52-8d1e-4b7a-9c2f-0000fa000001' WHERE "DO_Type" = 6 AND "DO_Piece" = 'FA00001';
UPDATE "F_ECRITUREC" SET "EC_FactureFile" = '6a0f3c52-8d1e-4b7a-9c2f-0000fa000001' WHERE "EC_No" = 1;

-- The dossier's preferences (one row in every Sage company).
INSERT INTO "P_PREFERENCES" ("PR_UnitePoids","PR_StockNeg","PR_ChoixRemise") VALUES (2,0,0);
-- the calendars. A new third party gets calendar 2 (CalendrierTiersChecker.IdCalendrierDefault),
-- which must exist in F_CALENDRIER; calendar 1 is the company's own. Monday to Friday worked, orders and deliveries.
INSERT INTO "F_CALENDRIER" ("CAL_No","CAL_Intitule","CAL_FirstWeekDay","CAL_FirstWeek",
  "CAL_Ouvre01","CAL_Ouvre02","CAL_Ouvre03","CAL_Ouvre04","CAL_Ouvre05","CAL_Ouvre06","CAL_Ouvre07",
  "CAL_OrderDay01","CAL_OrderDay02","CAL_OrderDay03","CAL_OrderDay04","CAL_OrderDay05","CAL_OrderDay06","CAL_OrderDay07",
  "CAL_DeliveryDay01","CAL_DeliveryDay02","CAL_DeliveryDay03","CAL_DeliveryDay04","CAL_DeliveryDay05","CAL_DeliveryDay06","CAL_DeliveryDay07",
  "cbCreation","cbModification") VALUES
(1,'Calendrier de la société',0,1, 1,1,1,1,1,1,0, 1,1,1,1,1,0,0, 1,1,1,1,1,0,0, '2026-01-01','2026-01-01'),
(2,'Calendrier standard',0,1, 1,1,1,1,1,0,0, 1,1,1,1,1,0,0, 1,1,1,1,1,0,0, '2026-01-01','2026-01-01');

-- the credit risk codes (RisqueService; a new third party gets IdRisque 1) and the labels of two tiers statistics
-- (StatistiqueTiersService reads P_STATISTIQUE by cbIndice; their values are the F_ENUMSTAT rows below, N_Statistique 1 and 2).
INSERT INTO "P_CRISQUE" ("cbIndice","R_Intitule","R_Type","R_Min","R_Max","cbCreation","cbModification") VALUES
(1,'Bon',0,0,0,'2026-01-01','2026-01-01'), (2,'À surveiller',1,0,0,'2026-01-01','2026-01-01'), (3,'Bloqué',2,0,0,'2026-01-01','2026-01-01');
INSERT INTO "P_STATISTIQUE" ("cbIndice","N_Statistique","S_Intitule","cbCreation","cbModification") VALUES
(1,1,'Métal','2026-01-01','2026-01-01'), (2,2,'Gamme','2026-01-01','2026-01-01');
-- one currency, for BanqueTiersService: a third party's bank account must name an existing currency (BanqueTiersHelper
-- looks IdDevise up in P_DEVISE and refuses 0).
INSERT INTO "P_DEVISE" ("cbIndice","D_Intitule","D_Format","D_Cours","D_Monnaie","D_SousMonnaie","D_CodeISO","D_Sigle","D_Mode","D_Euro","D_CodeISONum","cbCreation","cbModification") VALUES
(1,'Euro','#,##0.00',1,'Euro','Centime','EUR','€',0,1,'978','2026-01-01','2026-01-01');
-- the account natures of the two third-party accounts (TiersService.GetTypeTiersByNumCompteGeneral finds the nature whose
-- first range holds the account; cbIndice is the TypeNatureCompte: 1 client, 2 fournisseur).
INSERT INTO "P_NATURE" ("cbIndice","N_Nature01N_Debut","N_Nature01N_Fin","N_Nature01CG_Lettrage","N_Nature01CG_Tiers","N_Nature01CG_Echeance","cbCreation","cbModification") VALUES
(1,'411','4119999999',1,1,1,'2026-01-01','2026-01-01'), (2,'401','4019999999',1,1,1,'2026-01-01','2026-01-01');
-- the third-party parameters (TiersService.GetListParametresTiers; a new client or supplier sent without CompteCollectif takes
-- the main collective account of its type: cbIndice = TypeTiers + 1, T_Principal names the slot, T_TCompte 1 = a whole account).
INSERT INTO "P_TIERS" ("cbIndice","T_Numerotation","T_Lg","T_Racine","T_Principal","T_Val01T_Intitule","T_Val01T_TCompte","T_Val01T_Compte","cbCreation","cbModification") VALUES
(1,0,17,'',1,'Clients',1,'411000','2026-01-01','2026-01-01'), (2,0,17,'',1,'Fournisseurs',1,'401000','2026-01-01','2026-01-01');
-- rows the catalogue services TypeContact, ServiceContact and Statistique read
INSERT INTO "P_CONTACT" ("cbIndice","C_Intitule") VALUES (1,'Direction'), (2,'Commercial'), (3,'Comptable'), (4,'Atelier');
INSERT INTO "P_SERVICECPTA" ("cbIndice","S_Intitule","S_Abrege") VALUES (1,'Direction générale','DIR'), (2,'Service commercial','COM'), (3,'Comptabilité','CPT');
INSERT INTO "F_ENUMSTAT" ("N_Statistique","ES_Intitule","cbCreation","cbModification") VALUES
(1,'Or 18 carats','2026-01-01','2026-01-01'), (1,'Argent 925','2026-01-01','2026-01-01'), (2,'Bagues','2026-01-01','2026-01-01'), (2,'Colliers','2026-01-01','2026-01-01');
-- A Sage user of both applications with a password (hash = SHA-256 of the Guid bytes and the UTF-16 password "Saphir2026"), for UserService
INSERT INTO "F_PROTECTIONCPTA" ("PROT_User","PROT_Description","PROT_Guid","PROT_Hash","PROT_Disabled","PROT_Administrator") VALUES ('Vendeur','Claire Martin, vendeuse','3f6c2a10-8d4b-4e7a-b5c1-2a9e7d6f4b31','\x8040e49eab5c5f1ac08ded67a6b883cd348263895495d4cba39552900e8fe092',0,0);
INSERT INTO "F_PROTECTIONCIAL" ("PROT_User","PROT_Description","PROT_Guid","PROT_Hash","PROT_Disabled","PROT_Administrator") VALUES ('Vendeur','Claire Martin, vendeuse','3f6c2a10-8d4b-4e7a-b5c1-2a9e7d6f4b31','\x8040e49eab5c5f1ac08ded67a6b883cd348263895495d4cba39552900e8fe092',0,0);
-- rows the catalogue services Famille, Article, Tarif, Stock, Gamme, CategorieTarifaire, InfoLibre read
INSERT INTO "P_CATTARIF" ("cbIndice","CT_Intitule","CT_PrixTTC") VALUES (1,'Détaillants',1), (2,'Grossistes',0), (3,'Export',0);
INSERT INTO "F_ARTCLIENT" ("AR_Ref","AC_Categorie","CT_Num","AC_PrixVen","AC_Coef","AC_Remise","AC_RefClient") VALUES
('BAOR01',0,'CARAT',399,0,0,'CAR-BAOR'), ('MOSPORT01',2,NULL,125,1.56,0,NULL);
INSERT INTO "F_FAMCLIENT" ("FA_CodeFamille","CT_Num","FC_Remise") VALUES ('MONTRES','ORLIANE',5);
INSERT INTO "F_DEPOTEMPL" ("DE_No","DP_No","DP_Code","DP_Intitule","DP_Zone","DP_Type") VALUES
(1,1,'VIT-A1','Vitrine A1',0,0), (1,2,'COF-R1','Coffre réserve',0,0), (2,3,'SUD-01','Stock Sud',0,0);
UPDATE "F_DEPOT" SET "DP_NoDefaut" = 1 WHERE "DE_No" = 1;
UPDATE "F_DEPOT" SET "DP_NoDefaut" = 3 WHERE "DE_No" = 2;
INSERT INTO "F_ARTSTOCKEMPL" ("AR_Ref","DE_No","DP_No","AE_QteSto","AE_QtePrepa","AE_QteAControler") VALUES
('BAAR01',1,1,12,0,0), ('BAAR01',1,2,8,0,0), ('BAAR01',2,3,5,0,0);
UPDATE "F_ARTSTOCK" SET "DP_NoPrincipal" = 1 WHERE "AR_Ref" = 'BAAR01' AND "DE_No" = 1;
INSERT INTO "P_GAMME" ("cbIndice","G_Intitule","G_Type") VALUES (1,'Taille',0), (2,'Métal',0);
INSERT INTO "F_ENUMGAMME" ("EG_Champ","EG_Ligne","EG_Enumere","EG_BorneSup") VALUES
(1,1,'52',0), (1,2,'54',0), (1,3,'56',0), (2,1,'Or jaune',0), (2,2,'Or blanc',0);
INSERT INTO "F_ARTICLE" ("AR_Ref","AR_Design","FA_CodeFamille","AR_UniteVen","AR_PrixAch","AR_Coef","AR_PrixVen","AR_SuiviStock","AR_Gamme1","AR_Gamme2","AR_Sommeil","AR_Type","AR_Nature","AR_DateCreation") VALUES
('ALLIANCE','Alliance or 18 carats','BAGUES',1,150,2,300,2,1,2,0,1,0,'2026-01-07');
INSERT INTO "F_ARTGAMME" ("AR_Ref","AG_No","EG_Enumere","AG_Type") VALUES
('ALLIANCE',1,'52',0), ('ALLIANCE',2,'54',0), ('ALLIANCE',3,'56',0), ('ALLIANCE',4,'Or jaune',1), ('ALLIANCE',5,'Or blanc',1);
INSERT INTO "F_ARTENUMREF" ("AR_Ref","AG_No1","AG_No2","AE_Ref","AE_PrixAch","AE_CodeBarre","AE_PrixAchNouv","AE_Sommeil") VALUES
('ALLIANCE',1,4,'ALLIANCE-52J',150,'3700000000059',0,0), ('ALLIANCE',2,4,'ALLIANCE-54J',150,'3700000000066',0,0),
('ALLIANCE',2,5,'ALLIANCE-54B',165,'3700000000073',0,0);
INSERT INTO "F_ARTSTOCK" ("AR_Ref","DE_No","AS_QteMini","AS_QteMaxi","AS_QteSto","AS_MontSto","AS_QteRes","AS_QteCom","AS_Principal") VALUES
('ALLIANCE',1,0,10,5,765,0,0,1);
INSERT INTO "F_GAMSTOCK" ("AR_Ref","AG_No1","AG_No2","DE_No","GS_MontSto","GS_QteSto","GS_QteRes","GS_QteCom","GS_QteMini","GS_QteMaxi") VALUES
('ALLIANCE',1,4,1,300,2,0,0,0,5), ('ALLIANCE',2,4,1,150,1,0,0,0,5), ('ALLIANCE',2,5,1,330,2,0,0,0,5);
-- two article free fields (Sage adds the column to F_ARTICLE when a free field is created; N_File 11 = F_ARTICLE in InfoLibreManager.GetNFile)
ALTER TABLE "F_ARTICLE" ADD COLUMN "Matière" citext, ADD COLUMN "Poids métal" numeric(24,6);
INSERT INTO "cbSysLibre" ("CB_File","CB_Name","CB_Type","CB_Len","CB_Pos","CB_Flag") VALUES
('F_ARTICLE','Matière',22,36,1,0), ('F_ARTICLE','Poids métal',20,8,2,0);
INSERT INTO "F_ENUMLIBRECIAL" ("N_File","N_Info","EL_Intitule") VALUES (11,1,'Argent 925'), (11,1,'Or 750'), (11,1,'Acier');
UPDATE "F_ARTICLE" SET "Matière" = 'Argent 925', "Poids métal" = 4.2 WHERE "AR_Ref" = 'BAAR01';
UPDATE "F_ARTICLE" SET "Matière" = 'Or 750', "Poids métal" = 3.5 WHERE "AR_Ref" = 'BAOR01';
INSERT INTO "P_UNITE" ("cbIndice","U_Intitule","U_Correspondance","U_NbUnite","U_UniteTemps") VALUES (1,'Pièce',0,1,0), (2,'Paire',0,1,0), (3,'Gramme',0,1,0);
INSERT INTO "F_CATALOGUE" ("CL_No","CL_Intitule","CL_Code","CL_Stock","CL_NoParent","CL_Niveau") VALUES
(1,'Bijouterie','BIJ',0,0,0), (2,'Bagues et alliances','BIJ-BAG',0,1,1), (3,'Horlogerie','HOR',0,0,0);
INSERT INTO "P_INTSTATART" ("cbIndice","P_IntStatArt") VALUES (1,'Collection'), (2,'Gamme de prix');
INSERT INTO "F_ENUMSTATART" ("SA_Champ","SA_Enumere") VALUES (1,'Classique'), (1,'Mariage'), (2,'Entrée'), (2,'Prestige');
INSERT INTO "F_ARTICLE" ("AR_Ref","AR_Design","FA_CodeFamille","AR_UniteVen","AR_PrixAch","AR_Coef","AR_PrixVen","AR_SuiviStock","AR_Sommeil","AR_Type","AR_Nature","AR_CodeBarre","AR_DateCreation") VALUES
('CHOR45','Chaîne or jaune 45 cm','BAGUES',1,95,2,190,5,0,0,0,'3700000000080','2026-01-08');
INSERT INTO "F_ARTSTOCK" ("AR_Ref","DE_No","AS_QteMini","AS_QteMaxi","AS_QteSto","AS_MontSto","AS_QteRes","AS_QteCom","AS_Principal") VALUES
('CHOR45',1,2,20,7,665,0,0,1);
INSERT INTO "F_LOTSERIE" ("AR_Ref","LS_NoSerie","LS_Fabrication","LS_Peremption","LS_Qte","LS_QteRestant","LS_QteRes","LS_LotEpuise","DE_No","DL_NoIn","DL_NoOut","LS_MvtStock") VALUES
('CHOR45','LOT2601','2026-01-08','2026-01-08',5,4,0,0,1,0,0,1), ('CHOR45','LOT2602','2026-02-03','2026-02-03',3,3,0,0,1,0,0,1);
INSERT INTO "F_ARTFOURNISS" ("AR_Ref","CT_Num","AF_RefFourniss","AF_PrixAch","AF_Unite","AF_Conversion","AF_DelaiAppro","AF_Garantie","AF_Colisage","AF_QteMini","AF_QteMont","EG_Champ","AF_Principal","AF_PrixDev","AF_Devise","AF_Remise","AF_ConvDiv","AF_TypeRem") VALUES
('BAAR01','FARGENT','ARG-SOL-01',45,1,1,10,0,1,5,0,0,1,0,0,0,1,0), ('MOCUIR01','FMONTRES','HOR-CUIR-A',60,1,1,15,12,1,2,0,0,1,0,0,0,1,0);
INSERT INTO "F_ARTICLE" ("AR_Ref","AR_Design","FA_CodeFamille","AR_UniteVen","AR_PrixAch","AR_Coef","AR_PrixVen","AR_SuiviStock","AR_Nomencl","AR_Sommeil","AR_Type","AR_Nature","AR_DateCreation") VALUES
('COFBAAR01','Coffret bague argent et écrin','BAGUES',1,47,2,99,0,2,0,0,0,'2026-01-09');
INSERT INTO "F_NOMENCLAT" ("AR_Ref","NO_RefDet","NO_Qte","AG_No1","AG_No2","NO_Type","NO_Repartition","NO_Operation","NO_Commentaire","DE_No","NO_Ordre","AG_No1Comp","AG_No2Comp","NO_SousTraitance") VALUES
('COFBAAR01','BAAR01',1,0,0,0,0,'','',1,1,0,0,0), ('COFBAAR01','EMBALLAGE',1,0,0,0,0,'','',1,2,0,0,0);
-- the accounting parameters and analytics the catalogue reads.
-- Bank account structures (P_BANQUESTRUCT, cbIndice = StructureCompteBancaire + 1: Locale, Autre, BBAN, IBAN).
INSERT INTO "P_BANQUESTRUCT" ("cbIndice","B_Edi","B_LBanque","B_TBanque","B_LGuichet","B_TGuichet","B_LCompte","B_TCompte","B_LCle","B_TCle","B_Controle") VALUES
(1,0,5,0,5,0,11,1,2,0,1), (2,0,0,1,0,1,0,1,0,1,0), (3,0,5,0,5,0,11,1,2,0,1), (4,0,0,1,0,1,34,1,0,1,1);
-- Analytic plans (P_ANALYTIQUE) and analysis levels (P_ANALYSE).
INSERT INTO "P_ANALYTIQUE" ("cbIndice","A_Intitule","A_Colonne","A_Imputation","A_Obligatoire") VALUES
(1,'Boutiques',0,0,0), (2,'Collections',0,0,0);
INSERT INTO "P_ANALYSE" ("cbIndice","A_Intitule") VALUES (1,'Région'), (2,'Gamme');
-- Analytic sections: the two shops of plan 1, one collection of plan 2.
INSERT INTO "F_COMPTEA" ("N_Analytique","CA_Num","CA_Intitule","CA_Classement","CA_Type","CA_Report","N_Analyse","CA_Saut","CA_Sommeil","CA_Domaine","CA_Achat","CA_Vente","CA_Statut","CA_ModeFacturation") VALUES
(1,'LYON','Boutique Lyon','Boutique Lyon',0,0,1,1,0,0,0,0,0,0), (1,'MARS','Boutique Marseille','Boutique Marseille',0,0,1,1,0,0,0,0,0,0),
(2,'OR18','Collection or 18 carats','Collection or 18 ca',0,0,2,1,0,0,0,0,0,0);
-- The sale of entry 2 (707000, 510.00) imputed to the Lyon shop.
INSERT INTO "F_ECRITUREA" ("EC_No","N_Analytique","EA_Ligne","CA_Num","EA_Montant","EA_Quantite") VALUES (2,1,1,'LYON',510,0);
-- A VAT exemption mention (F_MENTIONEXONERATION, read only in the web services).
INSERT INTO "F_MENTIONEXONERATION" ("MEX_No","MEX_Intitule","MEX_CodeMotif","MEX_CodeCategorie") VALUES
(1,'Exonération de TVA, article 262 ter I du CGI','VATEX-EU-IC','K');
-- The company's accounting currency: entries in the file currency read its rate from P_DEVISE[P_DOSSIER.N_DeviseCompte]
-- (DeviseDossierHelper, MontantDataEcritureComptableInitializer.GetDevise); with 0 (no row) every entry insert fails
-- with a NullReferenceException. Uses the Euro row (cbIndice 1) of P_DEVISE above.
UPDATE "P_DOSSIER" SET "N_DeviseCompte" = 1;
-- Sales are split by shop: the sales journal takes analytic entries and the sales account is analytic.
UPDATE "F_JOURNAUX" SET "JO_SaisAnal" = 1 WHERE "JO_Num" = 'VTE';
UPDATE "F_COMPTEG" SET "CG_Analytique" = 1 WHERE "CG_Num" = '707000';
-- Payment methods (P_REGLEMENT, cbIndice = id).
INSERT INTO "P_REGLEMENT" ("cbIndice","R_Intitule","R_Code","R_ModePaieDebit","R_ModePaieCredit","R_PaiementLigne") VALUES
(1,'Chèque','CHQ',0,0,0), (2,'Virement','VIR',0,0,0), (3,'Carte bancaire','CB',0,0,0);
-- Customer and supplier entries carry a due date (and so a payment method).
UPDATE "F_COMPTEG" SET "CG_Echeance" = 1 WHERE "CG_Num" IN ('401000','411000');
-- A silver purchase from Argenterie du Rhône and its payment, not yet lettered (for EcritureService.LettrerEcritures).
INSERT INTO "F_JMOUV" ("JO_Num","JM_Date","JM_Cloture","JM_Impression") VALUES ('ACH','2026-04-01',0,0);
INSERT INTO "F_ECRITUREC" ("JO_Num","EC_No","JM_Date","EC_Jour","EC_Date","EC_Piece","EC_RefPiece","CG_Num","CT_Num","EC_Intitule","N_Reglement","EC_Echeance","EC_Sens","EC_Montant","N_Devise","EC_Lettre","EC_Lettrage","EC_NoLink","TA_Code") VALUES
('ACH',6,'2026-04-01',5,'2026-04-05','1','FF2604','607000','','Facture Argenterie du Rhône',0,NULL,0,1500,0,0,'',0,''),
('ACH',7,'2026-04-01',5,'2026-04-05','1','FF2604','445660','','Facture Argenterie du Rhône',0,NULL,0,300,0,0,'',0,'D20'),
('ACH',8,'2026-04-01',5,'2026-04-05','1','FF2604','401000','FARGENT','Facture Argenterie du Rhône',2,'2026-05-05',1,1800,0,0,'',0,''),
('BQ',9,'2026-04-01',28,'2026-04-28','2','FF2604','401000','FARGENT','Règlement FARGENT',2,NULL,0,1800,0,0,'',0,''),
('BQ',10,'2026-04-01',28,'2026-04-28','2','FF2604','512000','','Règlement FARGENT',0,NULL,1,1800,0,0,'',0,'');
-- payment models, accounting categories, the company's bank with its account and contact
INSERT INTO "F_MODELER" ("MR_No","MR_Intitule") VALUES (1,'Comptant'), (2,'30 jours fin de mois');
INSERT INTO "F_EMODELER" ("MR_No","N_Reglement","ER_Condition","ER_NbJour","ER_JourTb01","ER_JourTb02","ER_JourTb03","ER_JourTb04","ER_JourTb05","ER_JourTb06","ER_TRepart","ER_VRepart") VALUES
 (1,1,0,0,0,0,0,0,0,0,0,0), (2,2,1,30,0,0,0,0,0,0,0,0);
INSERT INTO "P_CATCOMPTA" ("CA_ComptaAch01","CA_HorsFranceAch01","CA_ComptaAch02","CA_HorsFranceAch02","CA_ComptaVen01","CA_HorsFranceVen01","CA_ComptaVen02","CA_HorsFranceVen02","CA_ComptaSto01") VALUES
 ('Achats France',0,'Achats UE',1,'Ventes France',0,'Ventes UE',1,'Stock bijoux');
INSERT INTO "F_BANQUE" ("BQ_No","BQ_Intitule","BQ_Adresse","BQ_CodePostal","BQ_Ville","BQ_Pays","BQ_Contact","BQ_Abrege","BQ_BIC","BQ_Telephone","BQ_EMail") VALUES
 (1,'BNP Paribas Lyon Bellecour','12 place Bellecour','69002','Lyon','France','Sophie Martin','BNP','BNPAFRPPLYO','04 72 00 00 00','agence.bellecour@bnp.example');
INSERT INTO "F_EBANQUE" ("BQ_No","EB_No","EB_Abrege","EB_Banque","EB_Guichet","EB_Compte","EB_Cle","EB_Commentaire","JO_Num","EB_Struct","N_Devise","EB_IBAN","EB_BIC","EB_Pays","EB_Sommeil") VALUES
 (1,1,'BNP01','30004','00828','00010123456','91','Compte courant','BQ',0,0,'FR7630004008280001012345691','BNPAFRPPLYO','France',0);
INSERT INTO "F_CONTACTB" ("BQ_No","CB_No","CB_Nom","CB_Prenom","N_Service","CB_Fonction","CB_Telephone","CB_EMail","CB_Civilite","N_Contact") VALUES
 (1,1,'Martin','Sophie',1,'Chargée d''affaires','04 72 00 00 01','s.martin@bnp.example',1,1);
-- payment means codes (UNTDID 4461) on the seeded payment modes, so CodeEDI shows in the ModeReglement answers
UPDATE "P_REGLEMENT" SET "R_EdiCode" = CASE "R_Code" WHEN 'CHQ' THEN '20' WHEN 'VIR' THEN '30' WHEN 'CB' THEN '48' END;
-- the parameter lists of the sales side (periodicities, delivery terms, shipping modes, numbering series)
INSERT INTO "P_PERIOD" ("P_Period","cbIndice") VALUES ('Mensuelle',1), ('Trimestrielle',2), ('Annuelle',3);

INSERT INTO "P_CONDLIVR" ("C_Intitule","C_Mode","cbIndice") VALUES ('Franco de port','FRANCO',1), ('Départ atelier','EXW',2);

INSERT INTO "P_EXPEDITION" ("E_Intitule","E_Mode","AR_Ref","E_TypeFrais","E_ValFrais","E_TypeLigneFrais","E_TypeFranco","E_ValFranco","E_TypeLigneFranco","cbIndice","E_TypeCalcul") VALUES
('Colissimo suivi','COL',NULL,0,0,0,0,0,0,1,0), ('Transporteur sécurisé','SEC',NULL,0,0,0,0,0,0,2,0);

INSERT INTO "P_SOUCHEVENTE" ("S_Intitule","S_Valide","JO_Num","JO_NumSituation","cbIndice") VALUES ('N° Pièce',1,'VTE',NULL,1);
INSERT INTO "P_SOUCHEACHAT" ("S_Intitule","S_Valide","JO_Num","JO_NumSituation","cbIndice") VALUES ('N° Pièce',1,'ACH',NULL,1);
INSERT INTO "P_SOUCHEINTERNE" ("S_Intitule","S_Valide","cbIndice") VALUES ('N° Pièce',1,1);

-- the commercial settings record every Sage company has (read when a document line is checked: stock priority, multi-location, lots)
INSERT INTO "P_PARAMETRECIAL" ("P_GestionMulti","P_Priorite","P_ChpAnalDoc","P_ValSerie01","P_ValSerie02","P_Quantite","P_Arrondi") VALUES (0,0,0,0,0,2,2);

-- the next numbers of the documents (souche 0): sales quotes, orders, delivery notes, invoices (FA00002 is below); purchase orders
INSERT INTO "F_DOCCURRENTPIECE" ("DC_Domaine","DC_IdCol","DC_Souche","DC_Piece") VALUES (0,0,0,'DE00001'), (0,1,0,'BC00002'), (0,3,0,'BL00001'), (0,6,0,'FA00003'), (1,2,0,'CF00002');

-- the sales documents' validation circuit (one row per sales document type, cbIndice as Sage's organisation index):
-- entered, confirmed and accepted statuses allowed, quotes can be lost; series 0 by default
INSERT INTO "P_ORGAVEN" ("cbIndice","D_Saisie","D_Confirme","D_Valide","D_Perdu","D_Archive","D_Defaut","D_LibelleSaisie","D_LibelleConfirme","D_LibelleValide") VALUES
(1,1,1,1,1,0,0,'Saisi','Confirmé','Accepté'), (2,1,1,1,0,0,0,'Saisi','Confirmé','Accepté'), (3,1,1,1,0,0,0,'Saisi','Confirmé','Accepté'),
(4,1,1,1,0,0,0,'Saisi','Confirmé','Accepté'), (5,1,1,1,0,0,0,'Saisi','Confirmé','Accepté'), (6,1,1,1,0,0,0,'Saisi','Confirmé','Accepté'),
(7,1,1,1,0,0,0,'Saisi','Confirmé','Accepté'), (11,1,1,1,0,0,0,'Saisi','Confirmé','Accepté');
-- the purchase documents' circuit, in the same form (one row per purchase document type)
INSERT INTO "P_ORGAACH" ("cbIndice","D_Saisie","D_Confirme","D_Valide","D_Perdu","D_Archive","D_Defaut","D_LibelleSaisie","D_LibelleConfirme","D_LibelleValide") VALUES
(2,1,1,1,0,0,0,'Saisi','Confirmé','Accepté'), (3,1,1,1,0,0,0,'Saisi','Confirmé','Accepté'), (4,1,1,1,0,0,0,'Saisi','Confirmé','Accepté'),
(5,1,1,1,0,0,0,'Saisi','Confirmé','Accepté'), (6,1,1,1,0,0,0,'Saisi','Confirmé','Accepté'), (7,1,1,1,0,0,0,'Saisi','Confirmé','Accepté'),
(10,1,1,1,0,0,0,'Saisi','Confirmé','Accepté');

-- the main delivery address of two customers (a subscription and an e-invoice need the customer's delivery address)
INSERT INTO "F_LIVRAISON" ("LI_No","CT_Num","LI_Intitule","LI_Adresse","LI_CodePostal","LI_Ville","LI_Pays","N_Expedition","N_Condition","LI_Principal","LI_Telephone") VALUES
(1,'BIJOUXPLUS','Bijoux Plus','8 rue Neuve','75002','Paris','France',1,1,1,'0140000002'), (2,'ORLIANE','Orliane SARL','2 rue Haute','1000','Bruxelles','Belgique',2,1,1,'3220000003');

-- a validated invoice to a Belgian customer whose Peppol identifier (its VAT number) is known, for the Peppol e-invoice list
UPDATE "F_COMPTET" SET "CT_Identifiant" = 'BE0412345678' WHERE "CT_Num" = 'ORLIANE';
INSERT INTO "F_DOCENTETE" ("DO_Domaine","DO_Type","DO_Piece","DO_Date","DO_Ref","DO_Tiers","CT_NumPayeur","CG_Num","DE_No","DO_Statut","DO_Provenance","DO_Souche","DO_Period","DO_Devise","DO_Cours","N_CatCompta","DO_Tarif","DO_TotalHT","DO_TotalHTNet","DO_TotalTTC","DO_NetAPayer","DO_Valide","LI_No") VALUES
(0,6,'FA00002','2026-04-15','FACT ORLIANE','ORLIANE','ORLIANE','411000',2,0,0,0,1,0,0,1,2,216,216,259.2,259.2,1,2);
INSERT INTO "F_DOCLIGNE" ("DO_Domaine","DO_Type","CT_Num","DO_Piece","DO_Date","DL_Ligne","AR_Ref","DL_Design","DL_Qte","DL_QteBC","DL_QteBL","DL_PrixUnitaire","DL_Taxe1","DL_MontantHT","DL_MontantTTC","DE_No","DL_No","DL_MvtStock","DL_Valorise") VALUES
(0,6,'ORLIANE','FA00002','2026-04-15',1000,'MOCUIR01','Montre bracelet cuir',2,2,2,108,20,216,259.2,2,5,3,1);
-- the e-invoice of FA00002: the customer free fields that hold its Peppol participant ID and scheme (Sage adds the columns to
-- F_COMPTET), the document header free field of the payment terms (a column of the document and subscription headers alike,
-- N_File 35 for both), its payment row, the bank journal of the commercial settings (P_Journal03 names the journal of the
-- company's bank account) and the EDI codes of its article and sale unit
ALTER TABLE "F_COMPTET" ADD COLUMN "PeppolID" citext, ADD COLUMN "Schéma Peppol" citext;
ALTER TABLE "F_DOCENTETE" ADD COLUMN "Conditions de paiement" citext;
ALTER TABLE "F_ABOENTETE" ADD COLUMN "Conditions de paiement" citext;
INSERT INTO "cbSysLibre" ("CB_File","CB_Name","CB_Type","CB_Len","CB_Pos","CB_Flag") VALUES
('F_COMPTET','PeppolID',9,36,1,0), ('F_COMPTET','Schéma Peppol',9,5,2,0), ('F_DOCENTETE','Conditions de paiement',9,70,1,0),
('F_ABOENTETE','Conditions de paiement',9,70,1,0);
UPDATE "F_COMPTET" SET "PeppolID" = '0412345678', "Schéma Peppol" = '0208' WHERE "CT_Num" = 'ORLIANE';
UPDATE "F_DOCENTETE" SET "Conditions de paiement" = 'Virement à 30 jours' WHERE "DO_Type" = 6 AND "DO_Piece" = 'FA00002';
INSERT INTO "F_DOCREGL" ("DR_No","DO_Domaine","DO_Type","DO_Piece","DR_TypeRegl","DR_Date","DR_Libelle","DR_Pourcent","DR_Montant","DR_MontantDev","DR_Equil","DR_Regle","N_Reglement") VALUES
(3,0,6,'FA00002',2,'2026-05-15','Virement 30 jours',0,259.2,0,1,0,2);
UPDATE "P_PARAMETRECIAL" SET "P_Journal03" = 'BQ';
UPDATE "F_ARTICLE" SET "AR_EdiCode" = "AR_CodeBarre" WHERE "AR_Ref" = 'MOCUIR01';
UPDATE "P_UNITE" SET "U_EdiCode" = 'H87' WHERE "cbIndice" = 1;
-- Sage keeps no NULL in its numeric and text columns: zero / empty for what the rows above leave out; but a column that
-- names a third party is NULL when it names none (the CT_Num of a category price in F_ARTCLIENT, the CT_NumCentrale of a
-- customer without central buyer)
DO $$ DECLARE c record; BEGIN
  FOR c IN SELECT col.table_name, col.column_name, col.data_type FROM information_schema.columns col
           WHERE col.table_schema = 'dbo' AND col.table_name LIKE ANY (ARRAY['F\_%','P\_%']) AND col.column_name <> 'cbMarq'
             AND col.column_name NOT LIKE 'CT\_Num%'
             AND col.data_type IN ('smallint','integer','numeric','USER-DEFINED') LOOP
    EXECUTE format('UPDATE dbo.%I SET %I = %s WHERE %I IS NULL', c.table_name, c.column_name,
                   CASE WHEN c.data_type = 'USER-DEFINED' THEN '''''' ELSE '0' END, c.column_name);
  END LOOP;
END $$;
