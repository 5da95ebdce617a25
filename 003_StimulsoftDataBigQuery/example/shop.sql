-- The "shop" dataset of the BigQuery example; column types are BigQuery type names.
create table customers (id INT64 not null, name STRING, joined DATE, active BOOL, balance FLOAT64);
insert into customers values
  (1, 'Anna', '2023-05-14', 1, 120.5),
  (2, 'Boris', '2024-01-02', 0, 0),
  (3, 'Chen', '2024-02-20', 1, 42.25);

create table orders (id INT64 not null, customer_id INT64, total NUMERIC, placed TIMESTAMP);
insert into orders values
  (10, 1, 19.99, '2024-03-01T09:30:00Z'),
  (11, 1, 5.5, '2024-03-02T14:00:00Z'),
  (12, 3, 100, '2024-03-05T18:45:00Z');
