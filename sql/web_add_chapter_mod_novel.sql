update {webTablePrefix}novel set chapter='{chapter}',chapter_first={chapter_first},chapter_is_first={chapter_is_first}, 
chapter_insert_time={chapter_insert_time} where id={id} 
