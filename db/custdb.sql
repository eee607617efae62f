CREATE DATABASE IF NOT EXISTS custdb;
USE custdb;

CREATE TABLE IF NOT EXISTS custmaster (
    CustCd INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    CustName VARCHAR(100) NOT NULL,
    Email VARCHAR(100) NOT NULL,
    PhoneNo VARCHAR(20) NOT NULL,
    Address VARCHAR(200) NOT NULL
);

CREATE USER IF NOT EXISTS 'custuser'@'localhost' IDENTIFIED BY 'custpass';
GRANT ALL PRIVILEGES ON custdb.* TO 'custuser'@'localhost';

DELIMITER //
CREATE OR REPLACE PROCEDURE sp_custGet(IN CustNames VARCHAR(100), IN Emails VARCHAR(100))
BEGIN
    SELECT CustCd, CustName, Email, PhoneNo, Address
    FROM custmaster
    WHERE INSTR(CustName, CustNames) > 0
      AND INSTR(Email, Emails) > 0
    ORDER BY CustCd;
END //
DELIMITER ;
