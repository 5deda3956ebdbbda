-- Sample data for trying the started program: the stand-in loads it, after the schema, into
-- each new database.
INSERT INTO dbo.Rep (RepId, RepName, RepCaption, IsActive) VALUES (1, 'Sales', 'Sales per month', 1);
INSERT INTO dbo.Rep (RepId, RepName, RepCaption, IsActive) VALUES (2, 'Hours', 'Hours per employee', 1);
INSERT INTO dbo.Rep (RepId, RepName, RepCaption, IsActive) VALUES (3, 'Invoices', 'Open invoices', 1);
INSERT INTO dbo.RepLayout (RepId, LayoutName, Layout) VALUES (1, 'Standard', 'Title: Sales per month
Columns: Month, Amount');
