-- The SOLLATRA database (customers, vendors and garments) as the PostgreSQL schema sollatra, for the
-- SOLLATRAEntities context (Models/SOLLATRA.*). Stands in for the SQL Server database: a function for
-- each stored procedure the context calls, called by the EF provider stand-in
-- (stubs/EntityFramework6.Npgsql) as select * from sollatra."Name"(args in order).
-- Loaded before HeatPress.sql, whose functions join sollatra."Customers" and sollatra."Garments".

drop schema if exists sollatra cascade;
create schema sollatra;

-- Customers and vendors share one table; IsVendor tells them apart, IsDeleted hides them.
create table sollatra."Customers" (
    "CustomerID" serial primary key,
    "LastName" varchar(50),
    "FirstName" varchar(50),
    "CompanyName" varchar(100),
    "IsDeleted" boolean not null default false,
    "IsVendor" boolean not null default false,
    "Salutation" varchar(20),
    "AddressID" integer,
    "Phone1" varchar(25),
    "Phone2" varchar(25),
    "Email" varchar(100),
    "LoginID" varchar(50),
    "Password" varchar(50),
    "Login" boolean
);

create table sollatra."Garments" (
    "GarmentID" serial primary key,
    "Garment" varchar(50),
    "IsDeleted" boolean not null default false
);

-- The program relies on these: customer 1 and vendor 2 stand for "no customer" and "no vendor",
-- garment 1 for "no garment".
insert into sollatra."Customers" ("CompanyName", "IsVendor") values ('(None)', false);
insert into sollatra."Customers" ("CompanyName", "IsVendor") values ('(None)', true);
insert into sollatra."Garments" ("Garment") values ('None');

-- Current (not deleted) customers or vendors; a null IsVendor gives both.
create function sollatra."Customer_List"(IsVendor boolean)
returns table ("CustomerID" integer, "CompanyName" varchar, "LastName" varchar, "FirstName" varchar)
language sql stable as $$
    select "CustomerID", "CompanyName", "LastName", "FirstName"
    from sollatra."Customers"
    where not "IsDeleted" and ($1 is null or "IsVendor" = $1)
    order by "CompanyName", "LastName", "FirstName"
$$;

-- Customers filtered by kind and by deletion; a null argument does not filter.
create function sollatra."Customers_Get"(IsVendor boolean, IsDeleted boolean)
returns table ("CustomerID" integer, "CompanyName" varchar, "LastName" varchar, "FirstName" varchar,
    "IsVendor" boolean, "IsDeleted" boolean)
language sql stable as $$
    select "CustomerID", "CompanyName", "LastName", "FirstName", "IsVendor", "IsDeleted"
    from sollatra."Customers"
    where ($1 is null or "IsVendor" = $1) and ($2 is null or "IsDeleted" = $2)
    order by "CompanyName", "LastName", "FirstName"
$$;

-- Every column, filtered like Customers_Get.
create function sollatra."Customers_Get_All"(IsVendor boolean, IsDeleted boolean)
returns setof sollatra."Customers"
language sql stable as $$
    select *
    from sollatra."Customers"
    where ($1 is null or "IsVendor" = $1) and ($2 is null or "IsDeleted" = $2)
    order by "CompanyName", "LastName", "FirstName"
$$;

-- Garments filtered by deletion; a null argument gives all.
create function sollatra."Garments_Get"(IsDeleted boolean)
returns table ("GarmentID" integer, "Garment" varchar)
language sql stable as $$
    select "GarmentID", "Garment"
    from sollatra."Garments"
    where $1 is null or "IsDeleted" = $1
    order by "Garment"
$$;

create function sollatra."ListCurrentCustomers"()
returns table ("CustomerID" integer, "CompanyName" varchar, "LastName" varchar, "FirstName" varchar)
language sql stable as $$
    select "CustomerID", "CompanyName", "LastName", "FirstName"
    from sollatra."Customers"
    where not "IsDeleted" and not "IsVendor"
    order by "CompanyName", "LastName", "FirstName"
$$;

create function sollatra."ListCurrentVendors"()
returns table ("CustomerID" integer, "CompanyName" varchar, "LastName" varchar, "FirstName" varchar)
language sql stable as $$
    select "CustomerID", "CompanyName", "LastName", "FirstName"
    from sollatra."Customers"
    where not "IsDeleted" and "IsVendor"
    order by "CompanyName", "LastName", "FirstName"
$$;

create function sollatra."ListCurrentGarments"()
returns table ("GarmentID" integer, "Garment" varchar)
language sql stable as $$
    select "GarmentID", "Garment"
    from sollatra."Garments"
    where not "IsDeleted"
    order by "Garment"
$$;
