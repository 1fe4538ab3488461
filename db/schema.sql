CREATE TABLE IF NOT EXISTS Events (
    EventID serial PRIMARY KEY,
    EventTitle varchar(200) NOT NULL
);
