-- The KLADR classifier database (Initial Catalog DatabaseKLADR): the tables ImportKladr fills,
-- then a small sample classifier for tries and tests. Codes: kladr SS RRR GGG PPP AA,
-- street SS RRR GGG PPP UUUU AA ("000" marks an absent level, AA "00" an actual record). Names and
-- abbreviations are kept in upper case, as the KLADR class compares them with the upper-cased address.
CREATE SCHEMA kladr
GO
CREATE TABLE kladr.kladr ([name] varchar(40), [socr] varchar(10), [code] varchar(13), [index] varchar(6), [gninmb] varchar(4), [uno] varchar(4), [ocatd] varchar(11), [status] varchar(1))
CREATE TABLE kladr.street ([name] varchar(40), [socr] varchar(10), [code] varchar(17), [index] varchar(6), [gninmb] varchar(4), [uno] varchar(4), [ocatd] varchar(11))
CREATE TABLE kladr.doma ([name] varchar(40), [korp] varchar(10), [socr] varchar(10), [code] varchar(19), [index] varchar(6), [gninmb] varchar(4), [uno] varchar(4), [ocatd] varchar(11))
CREATE TABLE kladr.flat ([name] varchar(40), [code] varchar(23), [index] varchar(6), [gninmb] varchar(4), [uno] varchar(4), [np] varchar(4))
CREATE TABLE kladr.socrbase ([level] varchar(5), [scname] varchar(10), [socrname] varchar(29), [kod_t_st] varchar(3))
CREATE TABLE kladr.altnames ([oldcode] varchar(19), [newcode] varchar(19), [level] varchar(1))
GO
INSERT INTO kladr.socrbase ([level], [scname], [socrname], [kod_t_st]) VALUES
('1', 'Г', 'ГОРОД', '103'), ('1', 'ОБЛ', 'ОБЛАСТЬ', '105'), ('2', 'Р-Н', 'РАЙОН', '201'),
('3', 'Г', 'ГОРОД', '301'), ('4', 'П', 'ПОСЕЛОК', '421'), ('5', 'УЛ', 'УЛИЦА', '529'),
('5', 'ПР-КТ', 'ПРОСПЕКТ', '521'), ('5', 'ПЕР', 'ПЕРЕУЛОК', '519')
INSERT INTO kladr.kladr ([name], [socr], [code], [index], [gninmb], [uno], [ocatd], [status]) VALUES
('МОСКВА', 'Г', '7700000000000', '', '7700', '', '45000000000', '0'),
('МОСКОВСКАЯ', 'ОБЛ', '5000000000000', '', '5000', '', '46000000000', '0'),
('ТУЛЬСКАЯ', 'ОБЛ', '7100000000000', '', '7100', '', '70000000000', '0'),
('ДМИТРОВСКИЙ', 'Р-Н', '5000800000000', '', '5007', '', '46208000000', '0'),
('ЛЕНИНСКИЙ', 'Р-Н', '7101100000000', '', '7130', '', '70232000000', '0'),
('ТУЛА', 'Г', '7100000100000', '300000', '7100', '', '70401000000', '2'),
('ТУЛА', 'Г', '7100000100051', '300000', '7100', '', '70401000000', '2'),
('ДМИТРОВ', 'Г', '5000800100000', '141800', '5007', '', '46208501000', '0'),
('ДЕДЕНЕВО', 'П', '5000800000200', '141850', '5007', '', '46208560000', '0'),
('ПЛЕХАНОВО', 'П', '7101100000100', '301130', '7130', '', '70232840000', '0')
INSERT INTO kladr.street ([name], [socr], [code], [index], [gninmb], [uno], [ocatd]) VALUES
('ЛЕНИНСКИЙ', 'ПР-КТ', '77000000000000100', '119049', '7706', '', '45000000000'),
('ЛЕНИНГРАДСКИЙ', 'ПР-КТ', '77000000000000200', '125040', '7714', '', '45000000000'),
('ТВЕРСКАЯ', 'УЛ', '77000000000000300', '125009', '7710', '', '45000000000'),
('ЛЕНИНА', 'ПР-КТ', '71000001000000100', '300041', '7100', '', '70401000000'),
('СОВЕТСКАЯ', 'УЛ', '71000001000000200', '300041', '7100', '', '70401000000'),
('САДОВАЯ', 'УЛ', '71000001000000300', '300012', '7100', '', '70401000000'),
('САДОВЫЙ', 'ПЕР', '71000001000000400', '300012', '7100', '', '70401000000'),
('ПУШКИНСКАЯ', 'УЛ', '50008001000000100', '141800', '5007', '', '46208501000')
GO
