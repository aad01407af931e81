create table if not exists {webTablePrefix}chapter_{table_id} like {webTablePrefix}chapter_0 
