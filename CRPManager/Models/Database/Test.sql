-- The Test database of TestDataContext (MariaDB).
CREATE DATABASE Test;
USE Test;

CREATE TABLE DiscountType (
  DiscountType_code VarChar(50) NOT NULL,
  DiscountType_desc VarChar(50) NOT NULL,
  PRIMARY KEY (DiscountType_code)
);
