-- The tables that the mappers name, with the columns they map, typed from the entity properties.
CREATE TABLE personal_data (
    id integer,
    name text,
    email text,
    phone numeric,
    password text,
    address text,
    gender text,
    dob timestamp,
    work_id text,
    education_id text,
    certificate_id text,
    referred_by text,
    alternate_no numeric,
    whatsapp_no numeric,
    job_a text[],
    job_b text[],
    job_c text[],
    domain text[],
    skill text[],
    profile_pic text,
    login_counter numeric,
    status text,
    reset_pswd_token text,
    session_token text
);

CREATE TABLE work_experience (
    id integer,
    company_name text,
    disignation text,
    from_date timestamp,
    to_date timestamp,
    team text,
    description text,
    reporting_to text,
    contact numeric,
    user_id integer
);

CREATE TABLE education (
    id integer,
    qualification text,
    course text,
    university text,
    pass_year numeric,
    score numeric,
    user_id integer
);

CREATE TABLE enquiry_table (
    name text,
    email text,
    phone_no double precision,
    message text
);

CREATE TABLE token_table (
    id integer,
    fullname text,
    email text,
    token_type text,
    initial_time text,
    processing_time text
);

CREATE TABLE admin_table (
    id integer,
    username text,
    pass text
);

CREATE TABLE digitalmarketing (
    id integer,
    name text,
    email text,
    phone numeric,
    collegename text,
    passing_year numeric,
    department text,
    registered numeric,
    approved numeric,
    user_id integer
);

CREATE TABLE cyber_basic (
    id integer,
    name text,
    email text,
    phone numeric,
    collegename text,
    passing_year numeric,
    department text,
    registered numeric,
    approved numeric,
    user_id integer,
    generated_token text,
    token text,
    count1 integer,
    score1 text,
    done_on text
);

CREATE TABLE quiz (
    id integer,
    quiz_name text,
    question text,
    choice1 text,
    choice2 text,
    choice3 text,
    choice4 text,
    answer text
);

CREATE TABLE chat_table (
    id integer,
    msg_from text,
    msg_to text,
    message text,
    msg_time timestamp,
    seen numeric
);

CREATE TABLE domains (
    domain text,
    id integer
);

CREATE TABLE skills (
    skill text,
    id integer
);

CREATE TABLE job_locations (
    city text,
    state text,
    category text,
    id integer
);
