-- Skin database (Config.SkinDBFile): downloaded skins and each user's choice.
-- Applied by Config.LoadSettings when the file is new. Text keys compare without case, as in Access.
CREATE TABLE skinInfo(id INTEGER PRIMARY KEY, skinName TEXT, skinRemark TEXT, skinType TEXT,
  skinSmallPic BLOB, BaseColor TEXT, MainFormBack BLOB, version INTEGER);
CREATE TABLE userskin(userkey TEXT COLLATE NOCASE PRIMARY KEY, skintype TEXT, skinid INTEGER, color TEXT);
-- Row 0 is the built-in default skin (frmSelectSkin saves it as skin id 0).
INSERT INTO skinInfo(id, skinName, skinRemark, skinType, BaseColor, version) VALUES(0, '默认风格', '', 'skin', '', 0);
