CREATE TABLE language (LangID INT, CultureString TEXT);
CREATE TABLE materials (MaterialID INT, MaterialCode TEXT, MaterialName TEXT, UnitName TEXT);
CREATE TABLE monthlystockmaterial (ShopID INT, MaterialID INT);
CREATE TABLE weeklystockmaterial (ShopID INT, MaterialID INT);
CREATE TABLE dailystockmaterial (ShopID INT, MaterialID INT);
