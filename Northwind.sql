CREATE TABLE Customers (CustomerID nchar(5) NOT NULL PRIMARY KEY, CompanyName nvarchar(40) NOT NULL, City nvarchar(15) NULL);
INSERT INTO Customers (CustomerID, CompanyName, City) VALUES
  ('BLUEH', 'Blue Harbour Foods', 'Bergen'), ('GREEM', 'Green Meadow Dairy', 'Lyon'), ('OLDMI', 'Old Mill Bakery', 'York');
CREATE TABLE Products (ProductID int NOT NULL PRIMARY KEY, ProductName nvarchar(40) NOT NULL, UnitsInStock int NOT NULL);
INSERT INTO Products (ProductID, ProductName, UnitsInStock) VALUES (1, 'Rye Bread', 24), (2, 'Goat Cheese', 0), (3, 'Smoked Salmon', 12);
