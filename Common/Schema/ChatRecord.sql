-- Chat-record database (Config.ChatRecordDBFile): settings, contact cache, menu icons, chat history.
-- Applied by Config.LoadSettings when the file is new. Text keys compare without case, as in Access.
CREATE TABLE userConfig(userId TEXT COLLATE NOCASE, ggsKey TEXT COLLATE NOCASE, ggsValue TEXT,
  PRIMARY KEY(userId, ggsKey));
CREATE TABLE UserBaseEx(myUserId TEXT COLLATE NOCASE, userId TEXT COLLATE NOCASE, systemIcon INTEGER,
  signName TEXT, nickName TEXT, PRIMARY KEY(myUserId, userId));
CREATE TABLE userModels(modelId INTEGER PRIMARY KEY, modelImage BLOB, versions INTEGER);
CREATE TABLE chatLogs(id INTEGER PRIMARY KEY AUTOINCREMENT, myUserCode TEXT COLLATE NOCASE,
  userKey TEXT COLLATE NOCASE, displayName TEXT, msgId TEXT, msgBody TEXT, msgTime DATETIME,
  fromUserKey TEXT COLLATE NOCASE);
CREATE INDEX ix_chatLogs ON chatLogs(myUserCode, userKey, msgTime);
CREATE TABLE roomChatLogs(id INTEGER PRIMARY KEY AUTOINCREMENT, myUserCode TEXT COLLATE NOCASE,
  roomKey TEXT COLLATE NOCASE, fromUserKey TEXT COLLATE NOCASE, displayName TEXT, msgId TEXT,
  msgBody TEXT, msgTime DATETIME);
CREATE INDEX ix_roomChatLogs ON roomChatLogs(myUserCode, roomKey, msgTime);
CREATE TABLE schoolMsg(id INTEGER PRIMARY KEY AUTOINCREMENT, userCode TEXT COLLATE NOCASE, msgUrl TEXT,
  isRead INTEGER DEFAULT 0);
