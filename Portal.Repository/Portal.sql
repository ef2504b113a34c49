-- Tables of PortalEntities and SkillsCatalogEntities; both may live in one SQLite file.
CREATE TABLE [User] (
    [Id] integer PRIMARY KEY AUTOINCREMENT,
    [Login] nvarchar(50) NOT NULL,
    [FirstName] nvarchar(50),
    [LastName] nvarchar(50),
    [RowVersion] blob
);
CREATE TABLE [ContactInfo] (
    [Id] integer PRIMARY KEY AUTOINCREMENT,
    [TypeId] integer NOT NULL,
    [UserId] integer NOT NULL,
    [IsDefault] bit NOT NULL,
    [Value] nvarchar(50) NOT NULL,
    [RowVersion] blob,
    FOREIGN KEY ([UserId]) REFERENCES [User] ([Id])
);
CREATE TABLE [CurriculumVitae] (
    [Id] integer PRIMARY KEY AUTOINCREMENT,
    [Background] text,
    [UpdatedOn] datetime NOT NULL,
    [UserId] integer NOT NULL,
    [RowVersion] blob
);
CREATE TABLE [Skill] (
    [Id] integer PRIMARY KEY AUTOINCREMENT,
    [Name] nvarchar(50) NOT NULL,
    [RowVersion] blob
);
CREATE TABLE [EducationLevel] (
    [Id] integer PRIMARY KEY AUTOINCREMENT,
    [Name] nvarchar(50) NOT NULL,
    [RowVersion] blob
);
CREATE TABLE [Industry] (
    [Id] integer PRIMARY KEY AUTOINCREMENT,
    [Name] nvarchar(50) NOT NULL,
    [RowVersion] blob
);
CREATE TABLE [Speciazlization] (
    [Id] integer PRIMARY KEY AUTOINCREMENT,
    [Name] nvarchar(50) NOT NULL,
    [RowVersion] blob
);
CREATE TABLE [Employer] (
    [Id] integer PRIMARY KEY AUTOINCREMENT,
    [Name] nvarchar(50) NOT NULL,
    [From] datetime NOT NULL,
    [To] datetime,
    [CurriculumVitaeId] integer NOT NULL,
    [RowVersion] blob,
    FOREIGN KEY ([CurriculumVitaeId]) REFERENCES [CurriculumVitae] ([Id])
);
CREATE TABLE [Project] (
    [Id] integer PRIMARY KEY AUTOINCREMENT,
    [EmployerId] integer NOT NULL,
    [Position] nvarchar(50),
    [Description] text,
    [From] datetime NOT NULL,
    [To] datetime,
    [IndustryId] integer NOT NULL,
    [RowVersion] blob,
    [SpecializationId] integer NOT NULL,
    FOREIGN KEY ([EmployerId]) REFERENCES [Employer] ([Id]),
    FOREIGN KEY ([IndustryId]) REFERENCES [Industry] ([Id]),
    FOREIGN KEY ([SpecializationId]) REFERENCES [Speciazlization] ([Id])
);
CREATE TABLE [CurriculumVitaeSkill] (
    [Id] integer PRIMARY KEY AUTOINCREMENT,
    [SkillId] integer NOT NULL,
    [CurriculumVitaeId] integer NOT NULL,
    [ProjectId] integer,
    [Level] integer NOT NULL,
    [RowVersion] blob,
    FOREIGN KEY ([CurriculumVitaeId]) REFERENCES [CurriculumVitae] ([Id]),
    FOREIGN KEY ([ProjectId]) REFERENCES [Project] ([Id]),
    FOREIGN KEY ([SkillId]) REFERENCES [Skill] ([Id])
);
CREATE TABLE [Education] (
    [Id] integer PRIMARY KEY AUTOINCREMENT,
    [CurriculumVitaeId] integer NOT NULL,
    [Name] nvarchar(50) NOT NULL,
    [From] datetime NOT NULL,
    [To] datetime,
    [LevelId] integer NOT NULL,
    [RowVersion] blob,
    FOREIGN KEY ([CurriculumVitaeId]) REFERENCES [CurriculumVitae] ([Id]),
    FOREIGN KEY ([LevelId]) REFERENCES [EducationLevel] ([Id])
);
