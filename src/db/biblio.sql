CREATE TABLE Titles (ISBN TEXT PRIMARY KEY, Title TEXT NOT NULL);
INSERT INTO Titles VALUES ('0-0000001-1-1', 'Learning Databases Step by Step');
INSERT INTO Titles VALUES ('0-0000002-2-2', 'Database Design for Beginners');
INSERT INTO Titles VALUES ('0-0000003-3-3', 'The Art of Web Pages');
INSERT INTO Titles VALUES ('0-0000004-4-4', 'Practical SQL and DATABASE Tuning');
INSERT INTO Titles VALUES ('0-0000005-5-5', 'Gardening in Small Spaces');
