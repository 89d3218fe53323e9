-- Schema of the front print manager: the database named in pRoMiSeFrontRes.xml (DBName),
-- the login that CDBUtil uses, the order lines and the kitchen displays (KDS).
CREATE DATABASE IF NOT EXISTS pRoMiSeFront;
CREATE USER IF NOT EXISTS 'promise'@'%' IDENTIFIED BY 'promise';
GRANT ALL PRIVILEGES ON pRoMiSeFront.* TO 'promise'@'%';
USE pRoMiSeFront;

-- Order lines sent by the POS; IsPrinted is 1 once printed.
CREATE TABLE IF NOT EXISTS OrderDetail (
  TransactionID INT NOT NULL,
  ComputerID INT NOT NULL,
  OrderLineID INT NOT NULL,
  ProductName VARCHAR(100) NOT NULL,
  Quantity INT NOT NULL,
  IsPrinted TINYINT NOT NULL DEFAULT 0,
  PRIMARY KEY (TransactionID, ComputerID, OrderLineID)
);

-- Kitchen displays; IsForDisplayQueue 0 is a display for order cooking.
CREATE TABLE IF NOT EXISTS KDS_Display (
  KDSID INT NOT NULL PRIMARY KEY,
  IPAddress VARCHAR(50) NOT NULL,
  IsForDisplayQueue TINYINT NOT NULL DEFAULT 0
);

-- Displays to tell to refresh (command 201).
CREATE TABLE IF NOT EXISTS KDS_RefreshDisplayData (
  KDSID INT NOT NULL,
  IPAddress VARCHAR(50) NOT NULL,
  IsForDisplayQueue TINYINT NOT NULL DEFAULT 0,
  InsertDate DATETIME NOT NULL
);
