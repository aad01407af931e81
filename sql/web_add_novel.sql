insert ignore into {webTablePrefix}novel(key_name_author,`name`,author,chapter,frontcover,introduction,cat_id,insert_time) 
values({key_name_author},'{name}','{author}','{chapter}','{frontcover}','{introduction}',{cat_id},{insert_time}); 
select if(row_count()>0,last_insert_id(),0); 
